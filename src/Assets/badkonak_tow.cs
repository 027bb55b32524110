/*
 * Runs a two-stage tapping question. Pressing an object whose name_ is "tow" advances it, and
 * pressing any other object counts as a mistake. The static count and count_1 are shared by every
 * instance, so progress carries from one pressed object to the next. Two correct presses finish
 * the first stage and swap soal4_1 for soal4_2, and one more correct press ends the question.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
public class badkonak_tow : MonoBehaviour {

    public string name_;
    /// <summary>
    /// Correct presses taken in the current stage; set back to zero when a stage ends.
    /// </summary>
    public static int count;
    /// <summary>
    /// Stage index: 0 for the first stage, 1 for the second.
    /// </summary>
    public static int count_1;
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;
    public GameObject soal4_1;
    public GameObject soal4_2;
    public GameObject soal4;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    public AudioSource soundsoal;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnMouseDown()
    {
        // First correct press of stage 0: count goes from 0 to 1 and the pressed object is
        // removed.
        if (name_ == "tow" && count < 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            pook.Play();
            count++;
            Destroy(this.gameObject);
        }
        else if (name_ == "tow" && count == 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            // Destroy takes effect only at the end of the frame, so the panel swap below still
            // runs.
            Destroy(this.gameObject);
            soal4_1.SetActive(false);
            soal4_2.SetActive(true);
        }
        else if (name_ == "tow" && count == 0 && count_1 == 1)
        {
            // Stage 1 needs a single press: it spawns efect_gol at position_ and removes soal4 one
            // second later rather than at once.
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position,
                         Quaternion.identity);
            soundsoal.Stop();
            Destroy(this.gameObject);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            Destroy(soal4, 1f);
        }

        else if (name_ != "tow")
        {
            afrinbeto.Stop();
            // The isPlaying check keeps a burst of wrong presses from adding more than one to the
            // stored "score" while deghat is still sounding.
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }

        }
    }

}
