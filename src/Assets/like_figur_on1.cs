/*
 * Uses the same tapping scheme as badkonak_tow, but both stages need two presses on objects whose
 * name_ is "on". The static count holds presses in the current stage and count_1 holds the stage.
 * These statics belong to this class alone. Stage 0 ends by swapping soal2_1 for soal2_2, and
 * stage 1 ends by destroying soal2 after one second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
public class like_figur_on1 : MonoBehaviour {

    public string name_;
    public static int count;
    public static int count_1;
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;
    public GameObject soal2_1;
    public GameObject soal2_2;
    public GameObject soal2;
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
        // Trace: presses 1 and 2 take (count, count_1) from (0,0) to (1,0) to (0,1); presses 3 and
        // 4 go to (1,1) and then end the question.
        if (name_ == "on" && count < 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            pook.Play();
            count++;
            Destroy(this.gameObject);
        }
        else if (name_ == "on" && count == 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            count_1++;
            Destroy(this.gameObject);
            soal2_1.SetActive(false);
            soal2_2.SetActive(true);
        }
        else if (name_ == "on" && count < 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            Destroy(this.gameObject);
            pook.Play();
            // count returns to 0 only through stage 0's closing branch; stage 1 relies on the next
            // press reaching the count == 1 case.
            count++;

        }
        else if (name_ == "on" && count == 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position,
                     Quaternion.identity);
            soundsoal.Stop();
            Destroy(this.gameObject);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            Destroy(soal2, 1f);
        }

        else if (name_ != "on")
        {
            // Wrong press: afrinbeto is cut off and, if deghat is silent, the stored score grows
            // by one.
            afrinbeto.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }

        }
    }
}
