/*
 * Runs two stages of three correct presses each. Each press on an object whose name_ is "true"
 * turns it green and raises the static count. The third press in a stage spawns efect_gol, plays
 * afrinbeto, resets count and raises count_1. Stage 0 ends by swapping soal10_1 for soal10_2, and
 * stage 1 ends by destroying soal10 after one second. Any other name_ stops the success sounds and
 * adds a mistake to the stored score.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class select_number : MonoBehaviour {
    public string name_;
    /// <summary>
    /// Presses in the current stage: 0, 1 or 2 before the third press resets it.
    /// </summary>
    public static int count;
    /// <summary>
    /// Stage index, 0 then 1; once it reaches 2, no "true" branch matches and such presses do
    /// nothing.
    /// </summary>
    public static int count_1;
    public AudioSource deghat;
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public GameObject soal10_1;
    public GameObject soal10_2;
    public GameObject soal10;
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
        // Trace: presses 1 and 2 take count from 0 to 1 to 2, and press 3 sees count 2 and ends
        // stage 0; three more presses repeat this with count_1 at 1 and end the question.
        if (name_ == "true" && count == 0 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            deghat.Stop();
            ok1.Play();
            // afrinbeto is stopped on ordinary correct presses and played only on the third press
            // of a stage.
            afrinbeto.Stop();
            // Renderer.material gives this object its own material instance, so only the pressed
            // object turns green.
            GetComponent<Renderer>().material.color = Color.green;
            count++;


        }
        else if (name_ == "true" && count == 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position,
             Quaternion.identity);
            deghat.Stop();
            ok1.Play();
            afrinbeto.Stop();
            GetComponent<Renderer>().material.color = Color.green;
            count++;

        }
        else if (name_ == "true" && count == 2 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position,
             Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position,
             Quaternion.identity);
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            GetComponent<Renderer>().material.color = Color.green;
            soal10_1.SetActive(false);
            soal10_2.SetActive(true);
        }
        else if (name_ == "true" && count == 0 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position,
             Quaternion.identity);
            deghat.Stop();
            ok1.Play();
            afrinbeto.Stop();
            GetComponent<Renderer>().material.color = Color.green;
            count++;


        }
        else if (name_ == "true" && count == 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position,
             Quaternion.identity);
            deghat.Stop();
            ok1.Play();
            afrinbeto.Stop();
            GetComponent<Renderer>().material.color = Color.green;
            count++;

        }
        else if (name_ == "true" && count == 2 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position,
                Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position,
                Quaternion.identity);
            // Only the closing press of stage 1 stops soundsoal; the stage 0 closing press leaves
            // it playing.
            soundsoal.Stop();
            deghat.Stop();
            ok1.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            GetComponent<Renderer>().material.color = Color.green;
            Destroy(soal10, 1f);
        }
        else if (name_ != "true")
        {
            // ok1 and afrinbeto are both cut off, so a wrong press is not heard over the success
            // sounds.
            ok1.Stop();
            afrinbeto.Stop();
            // At most one mistake is recorded per deghat playback, however many wrong presses
            // arrive meanwhile.
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }

        }
    }

}
