/*
 * Runs a click-driven color-matching round with its own static state. Palette objects (type_1
 * "colors") set Color_ and c. A "kadr" target that matches and is not yet in that color is
 * painted, including green, and raises count_2. Mismatches play deghat and add one to the saved
 * "score". Reaching counts_kadr stops the question audio, clears the selection and destroys soal3
 * after one second.
 */
using UnityEngine;
public class Olgo_seq1 : MonoBehaviour
{
    public GameObject soal3;
    
    public string type_1,type_2;
    public static string Color_;
    public static int count_2 = 0;
    public AudioSource deghat,ok1,del;
    public static Color c;
    public int counts_kadr;
    public GameObject efect_true,efect_gol;
    public GameObject postion_1;
    public AudioSource soundsoal ;
    void Start()
    {
       
    }
    void Update()
    {
        
    }
    void OnMouseDown()
    {
            
        Color a =GetComponent<Renderer>().material.color;
        if (type_1 == "colors")
        {
            if (type_2 == "yellow")
            {
                Color_ = "yellow";
                 c = Color.yellow;
            }
            else if (type_2 == "red")
            {
                Color_ = "red";
                c = Color.red;

            }
            else if (type_2 == "blue")
            {
                Color_ = "blue";
                // The paint step below uses the same Color32, so a painted blue target compares
                // equal to c and is not counted twice.
                c = new Color32(63, 151, 225, 255);

            }else if (type_2 == "green")
            {
                Color_ = "green";
                c = Color.green;

            }
        }
        else
       {
          
            // A match needs type_2 equal to the selected name and a material color that still
            // differs from c.
            if (type_1 == "kadr" && type_2 == Color_ && a!=c)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                
                ok1.Play();
                deghat.Stop();
                count_2++;
                switch (Color_)
                {
                    case "red":
                        GetComponent<Renderer>().material.color = Color.red;
                        break;
                    case "yellow":
                        GetComponent<Renderer>().material.color = Color.yellow;
                        break;
                    case "blue":
                        GetComponent<Renderer>().material.color = new Color32(63, 151, 225, 255);
                        break;
                    case "green":
                        GetComponent<Renderer>().material.color = Color.green;
                        break;
                }

            }
            else if (type_1 == "kadr" && type_2 == Color_ && a == c)
            {

            }
         
            else if (type_1 == "kadr" && type_2 != Color_)
            {
                 // Because of the isPlaying guard, a burst of wrong clicks during one deghat
                 // playback adds only one point.
                 if(!deghat.isPlaying){
                    deghat.Play();
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score",0)+1);
                    
                } 
                ok1.Stop();

            }
        }

        // count_2 is static, so all targets of this class add to one total. With counts_kadr = 4,
        // four matched targets end the round.
        if (type_1 == "kadr" && count_2 == counts_kadr)
        {
            Instantiate(efect_gol, postion_1.transform.position, Quaternion.identity);
            soundsoal.Stop();
             count_2 = 0;
            // With Color_ null, target clicks count as mistakes until a palette object is clicked
            // again.
            Color_ = null;
            ok1.Stop();
            deghat.Stop();
            del.Play();
             
            Destroy(soal3,1);
            
        }
    }
}
