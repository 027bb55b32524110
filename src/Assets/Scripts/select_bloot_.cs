/*
 * Steps through three panels by correct clicks. An object whose name_ is "true" plays the success
 * effects and disappears, and the static count_1, shared by all instances, picks the stage. The
 * first two correct clicks swap soal7_1 for soal7_2 and then soal7_2 for soal7_3. The third stops
 * soundsoal, plays the goal effect and removes soal7 after 1 s. A click on any other object adds
 * one to the saved "score".
 */
using UnityEngine;

public class select_bloot_ : MonoBehaviour
{
    public string name_;
    public static int count, count_1;
    public AudioSource ok1, deghat, afrinbeto;
    public GameObject soal7_1, soal7_2, soal7_3, soal7, efect_true, efect_gol, posation1;
    public AudioSource soundsoal;
    void Start()
    {
    }
    void Update()
    {
    }
    private void OnMouseDown()
    {
        // This class only ever sets count to 0, so here count_1 alone decides which branch runs.
        if (this.name_ == "true" && count == 0 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
          
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            Destroy(gameObject);
     
            soal7_1.SetActive(false);
            soal7_2.SetActive(true);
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
            soal7_2.SetActive(false);
            soal7_3.SetActive(true);
        }
        else if (this.name_ == "true" && count == 0 && count_1 == 2)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject);
          
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            Destroy(soal7, 1f);
        }
        else if (this.name_ != "true")
        {
            afrinbeto.Stop();
            // The isPlaying guard lets repeated wrong clicks during deghat add just one point.
            if (!(deghat.isPlaying))
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                deghat.Play();

            }
        }

    }
}
