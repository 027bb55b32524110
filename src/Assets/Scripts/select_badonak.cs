/*
 * Handles clicks on answer objects. An object whose name_ is "true" counts as correct and
 * disappears; any other adds one to the saved "score". Correct clicks come in pairs: count tracks
 * the click within a pair and count_1 the pair, and both are static and shared by all instances.
 * The first pair swaps soal9_1 for soal9_2, and the second plays the goal effect and removes soal9
 * and moshee after 1 s.
 */
using UnityEngine;

public class select_badonak : MonoBehaviour
{
    public string name_;
    public static int count, count_1;
    public AudioSource pook, deghat, afrinbeto;
    public GameObject soal9_1, soal9_2, soal9, moshee, efect_true, efect_gol, posation_4;
    public AudioSource soundsoal;
    void Start()
    {
    }
    void Update()
    {
    }
    private void OnMouseDown()
    {
        if (this.name_ == "true" && count < 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
           
            // Destroy takes effect at the end of the frame, so the sound and counter lines below
            // it still run.
            Destroy(gameObject);
            pook.Play();
            count++;
        }
        else if (this.name_ == "true" && count == 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            Destroy(gameObject);
       
            soal9_1.SetActive(false);
            soal9_2.SetActive(true);
        }
        else if (this.name_ == "true" && count < 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Destroy(gameObject);
            pook.Play();
            count++;
        }
        else if (this.name_ == "true" && count == 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            Destroy(soal9, 1f);
            Destroy(moshee, 1f);
        }
        else if (this.name_ != "true")
        {
            afrinbeto.Stop();
            if (!(deghat.isPlaying))
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                deghat.Play();

            }
        }

    }
}
