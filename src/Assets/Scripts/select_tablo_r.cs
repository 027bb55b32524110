/*
 * Four correct clicks finish this question. An object whose name_ is "true" plays the success
 * effects and disappears, and the static count_1, shared by all instances, chooses the stage. The
 * first click swaps soal6_1 for soal6_2 and the second changes no panel. The third swaps soal6_2
 * for soal6_3, and the fourth plays the goal effect, removes soal6 after 1 s and resets both
 * counters to 0. Any other clicked object adds one to the saved "score".
 */
using UnityEngine;

public class select_tablo_r : MonoBehaviour
{
    public string name_;
    public static int count, count_1;
    public AudioSource ok1, deghat, afrinbeto;
    public GameObject soal6_1, soal6_2, soal6_3, soal6, efect_true, efect_gol, posation1;
    public AudioSource soundsoal;
    void Start()
    {
    }
    void Update()
    {
    }
    private void OnMouseDown()
    {
        if (this.name_ == "true" && count == 0 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
           
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            Destroy(gameObject);
      
            soal6_1.SetActive(false);
            soal6_2.SetActive(true);
        }
        else if (this.name_ == "true" && count == 0 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
          
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;

            Destroy(gameObject);
        }
        else if (this.name_ == "true" && count == 0 && count_1 == 2)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
          
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            Destroy(gameObject);
            soal6_2.SetActive(false);
            soal6_3.SetActive(true);
        }

        else if (this.name_ == "true" && count == 0 && count_1 == 3)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject);
            // With both counters back at 0, a later correct click matches the first branch again.
            count = 0;
            count_1 = 0;
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            Destroy(soal6, 1f);
        }
        else if (this.name_ != "true")
        {
            afrinbeto.Stop();
            // The isPlaying check keeps wrong clicks to one point per playback of deghat.
            if (!(deghat.isPlaying))
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                deghat.Play();

            }
        }

    }
   
}
