/*
 * Runs two click quizzes from one script, chosen by type_1. In "colors"/"kadr" mode, palette
 * clicks set the static Color_ and c. Matching, unpainted targets are painted and counted in
 * count_1, and mismatches add to the saved "score". In "olgo" mode, "true" objects turn green and
 * count on their first click, while "false" objects add to the score. Either mode ends when
 * count_1 reaches counts_kadr: effects play, shared state resets and soal4 is destroyed after one
 * second.
 */
using UnityEngine;

public class colors_object_2 : MonoBehaviour
{
    public GameObject soal4;
    public string type_1,type_2;
    string no;
    
    public AudioSource deghat,ok1,del;
    public int counts_kadr;
    public GameObject efect_true,efect_gol;
    public GameObject posation_4;
    

    public static string Color_;
    public static int count_1 = 0;
        public static Color c;
    public AudioSource soundsoal ;
    void Start()
    {
    }
    void Update()
    {}
    void OnMouseDown()
    {
        
         
                

      
        // This is the material color before the click. It is used by the a != c test in kadr mode
        // and by the green test in olgo mode.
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
                c = new Color32(63, 151, 225, 255);

            }
            else if (type_2 == "green")
            {
                Color_ = "green";
                c = Color.green;

            }
        }
        else
       {
          
            // A kadr target counts only if its type_2 equals the selected name and it is not
            // already in the selected color.
            if (type_1 == "kadr" && type_2 == Color_ && a!=c)
            {
               Instantiate(efect_true, transform.position, Quaternion.identity);
                
                ok1.Play();
                deghat.Stop();
                count_1++;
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
                }

            }
            else if (type_1 == "kadr" && type_2 == Color_ && a == c)
            {

            }
         
            else if (type_1 == "kadr" && type_2 != Color_)
            {
                // There is no isPlaying guard here, so every wrong kadr click adds a point and
                // restarts deghat.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score",0)+1);
                deghat.Play();
                ok1.Stop();

            }
        }

        // Both completion checks read the same static count_1, but each also requires its own
        // type_1.
        if (type_1 == "kadr" && count_1 == counts_kadr)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            soundsoal.Stop();
             count_1 = 0;
            Color_ = null;
            ok1.Stop();
            deghat.Stop();
            del.Play();
             
            Destroy(soal4,1);
            
        }
          


        // The olgo checks match only objects whose type_1 is "olgo", so at most one group of
        // branches acts per click.
        if (type_1 == "olgo" && type_2 == "true" && a!= Color.green)
        {
               Instantiate(efect_true, transform.position, Quaternion.identity);
                
                ok1.Play();
                deghat.Stop();
                // Green marks the object as answered, and the a == Color.green branch below
                // ignores later clicks on it.
                GetComponent<Renderer>().material.color = Color.green;
                count_1++;

            }
        else if (type_1 == "olgo" && type_2 == "true" && a== Color.green)
        {


            }
         
            else if (type_1 == "olgo" && type_2 == "false")
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score",0)+1);
                deghat.Play();
                ok1.Stop();

            }

        // For example, with counts_kadr = 2, the second "true" object clicked raises count_1 to 2
        // and ends the round here.
        if (type_1 == "olgo" && count_1 == counts_kadr)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            soundsoal.Stop();
             count_1 = 0;
            Color_ = null;
            ok1.Play();
            deghat.Stop();
            del.Play();
             
            Destroy(soal4,1);
            
        }
    }
}
