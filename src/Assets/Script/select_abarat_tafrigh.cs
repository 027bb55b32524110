/*
 * Uses the same three-step click logic as select_abarat_m, with its own static count and panels
 * soal2_1, soal2_2 and soal2_3. Each click on an option whose name_ is "true" removes that option,
 * raises count, and moves to the next panel. The third correct click shows the star effect, stops
 * sounsoal, and removes soal2 after 1.1 seconds. Clicks on any other option add one to the stored
 * score, but only while deghat is silent.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class select_abarat_tafrigh : MonoBehaviour
{
    public string name_;

    /// <summary>
    /// Shared by every option of this question and reset to 0 by emptystatic9.
    /// </summary>
    public static int count; 

    public AudioSource ok1,deghat,afrinbeto;
    public GameObject soal2_1;
    public GameObject soal2_2;
    public GameObject soal2_3;
    
    public GameObject soal2;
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

        // count 0 means no correct answer yet: this hides soal2_1 and shows soal2_2.
        if (name_ =="true" && count ==0)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);

            deghat.Stop();

            ok1.Play();
            afrinbeto.Play();

            count++;

            Destroy(gameObject);
            soal2_1.SetActive(false);
            soal2_2.SetActive(true);
        }                                 
        else if (name_ =="true" && count ==1)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);

            deghat.Stop();

            ok1.Play();
            afrinbeto.Play();

            count++;

            Destroy(gameObject);
            soal2_2.SetActive(false);
            soal2_3.SetActive(true);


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

            Destroy(soal2,1.1f);

        }    
        else if (name_ != "true")
        {
            afrinbeto.Stop();

            // Each deghat playback adds one to score at most, however many wrong clicks it covers.
            if (deghat.isPlaying != true)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
                
            }
        }
    }
}
