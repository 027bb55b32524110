/*
 * Implements click-to-pick answers in two stages, tracked by the static fields count (correct
 * picks in the current stage) and count_1 (stage). In stage 0, the first two correct clicks
 * destroy the clicked item. The third spawns a star at soal1_1, hides it, shows soal1_2 and moves
 * to stage 1. In stage 1, the second correct click destroys soal1 after 1.1 s. Each wrong click
 * adds one to the stored "score".
 */
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.GraphicsBuffer;

public class select_dasteha : MonoBehaviour
{
    public string name_;
    /// <summary>
    /// Correct picks made so far in the current stage; set back to 0 when a stage completes.
    /// </summary>
    public static int count;
    /// <summary>
    /// Current stage, 0 or 1; empty_static8 resets both counters.
    /// </summary>
    public static int count_1;
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;
    public GameObject soal1_1;
    public GameObject soal1_2;
    public GameObject soal1;
    public GameObject efect_true;
    public GameObject efect_star;
    public AudioSource sounsoal;




    void Start()
    {

    }
    void Update()
    { 
        
    }

    void OnMouseDown()
    {
        // Stage 0, count 0 or 1: each correct click removes the clicked item and counts it.
        if (name_ == "true" && count < 2 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Destroy(gameObject);
            pook.Play();
            count = count + 1;
            return;
        }
        if (name_ == "true" && count < 2 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Destroy(gameObject);
            pook.Play();
            count = count + 1;
            return;
        }
        // Third correct click in stage 0 (count is already 2). Resets count and moves to stage 1.
        if (name_ == "true" && count == 2 && count_1 == 0)
        {
            Instantiate(efect_star, soal1_1.transform.position, Quaternion.identity);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0; count_1 = count_1 + 1;
            Destroy(gameObject);
            soal1_1.SetActive(false);
            soal1_2.SetActive(true);
            return;
        }






        // Stage 1: the first correct click only removes the item.
        if (name_ == "true" && count < 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Destroy(gameObject);
            pook.Play();
            count = count + 1;
            return;
        }
        // Second correct click in stage 1 ends the question.
        if (name_ == "true" && count == 1 && count_1 == 1)
        {
            Instantiate(efect_star, soal1.transform.position, Quaternion.identity);
            sounsoal.Stop();
            Destroy(gameObject);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            Destroy(soal1, 1.1f);
            return;
        }

        // A wrong click stops praise and adds one point, but not while deghat is still playing.
        if (name_ != "true")
        {
            afrinbeto.Stop();
             if (!deghat.isPlaying)
               {
                          PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);

                          deghat.Play();
               }
        }
    }
}
