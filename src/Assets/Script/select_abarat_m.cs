/*
 * Handles clicks on the answer options of a three-part question. An option whose name_ is "true"
 * counts as correct and moves the static count through 0, 1 and 2. Each correct click removes the
 * clicked option and advances the panels from soal1_1 to soal1_2 to soal1_3. The third correct
 * click adds a star effect, stops sounsoal and removes soal1 after 1.1 seconds. Any other option
 * adds to the stored score while deghat is not playing.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class select_abarat_m : MonoBehaviour
{
    public string name_;

    /// <summary>
    /// Static, so all options share one step counter.
    /// </summary>
    public static int count; 

    public AudioSource ok1,deghat,afrinbeto;
    public GameObject soal1_1;
    public GameObject soal1_2;
    public GameObject soal1_3;
    
    public GameObject soal1;
    public GameObject efect_true;
    public GameObject efect_star;
    public  GameObject posation_anim;

    public AudioSource sounsoal;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnMouseDown()
    {

        // Each branch checks count before raising it, so one click advances exactly one step.
        if (name_ =="true" && count ==0)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);

            deghat.Stop();

            ok1.Play();
            afrinbeto.Play();
            
            count++;

            // The clicked correct option destroys itself, so it cannot be counted twice.
            Destroy(gameObject);
            soal1_1.SetActive(false);
            soal1_2.SetActive(true);
        }                                 
        else if (name_ =="true" && count ==1)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);

            deghat.Stop();

            ok1.Play();
            afrinbeto.Play();

            count++;

            Destroy(gameObject);
            soal1_2.SetActive(false);
            soal1_3.SetActive(true);


        }    
        else if (name_ =="true" && count ==2)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);
            Instantiate(efect_star, posation_anim.transform.position,Quaternion.identity);
           
            sounsoal.Stop();

            Destroy(gameObject);
            deghat.Stop();
                    

            ok1.Play();
            afrinbeto.Play();

            Destroy(soal1,1.1f);

        }    
        else if (name_ != "true")
        {
            afrinbeto.Stop();

            if (deghat.isPlaying != true)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
                
            }
        }
    }
}
