/*
 * Tap-to-select choice in a two-stage question. Objects whose name_ is "true" are correct answers,
 * and the static count and count_1 track progress across all of them. In each stage, two correct
 * taps finish it. The first stage swaps soal0_1 for soal0_2, and the second stops the question
 * sound and removes soal0. Tapping any other object plays deghat and raises the stored score.
 */
using UnityEngine;


public class select_sadaf : MonoBehaviour
{
    Color temp;
    public string name_;
    /// <summary>
    /// Correct taps in the current stage, either 0 or 1, shared by all instances.
    /// </summary>
    public static int count;
    /// <summary>
    /// Stage index: 0 for the first stage, 1 for the second.
    /// </summary>
    public static int count_1;
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;
    public GameObject soal0_1;
    public GameObject soal0_2;
    public GameObject soal0;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation_4;
    public  AudioSource sounsoal;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnMouseDown()
    {
        // Stage 0, first correct tap. Destroy takes effect at the end of the frame, so the
        // Instantiate and Play calls below still run.
        if (name_ == "true" && count < 1 && count_1==0)
        {
            Destroy(gameObject);
            Instantiate(efect_true, transform.position, Quaternion.identity);

            pook.Play();
            count += 1;

        }
        else if (name_ == "true" && count == 1&&count_1==0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            count_1 += 1;
            Destroy(gameObject);
            soal0_1.SetActive(false);
            soal0_2.SetActive(true);



            
        }

        else if (name_ == "true" && count < 1 && count_1==1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Destroy(gameObject);

            pook.Play();
            count += 1;

        }
        else if (name_ == "true" && count == 1 && count_1==1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            // temp is only ever given alpha 0, so the material color becomes fully transparent.
            // The tapped object stays but can no longer be seen.
            temp.a = 0f;
            GetComponent<Renderer>().material.color = temp;
            sounsoal.Stop();
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;

            // Removes the whole question after 1.1 seconds so the effects can play first.
            Destroy(soal0,1.1f);
        }

        else if (name_ != "true")
        {
            afrinbeto.Stop();
            // Only a wrong tap made while deghat is silent adds to the score.
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);

                deghat.Play();
            }
        }

    }
}
