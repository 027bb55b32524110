/*
 * Handles clicks on answer objects in a two-stage pick. An object with name_ "true" advances the
 * shared static counts; any other name_ adds one to the stored "score" preference unless deghat is
 * playing. In the first stage (count_1 at 0) two correct clicks are needed, and the second one
 * hides soal1_1 and shows soal1_2. In the second stage one correct click spawns the completion
 * effects and destroys soal1 after 1 s.
 */
using UnityEngine;

public class select_karkas_ : MonoBehaviour
{
    public string name_;
    public static int count;
    public static int count_1;
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;



    public GameObject soal1_1;
    public GameObject soal1_2;
    public GameObject soal1;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation1;
    public AudioSource soundsoal;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {

        if (name_ == "true" && count < 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            // Destroy takes effect at the end of the frame, so the sound and count update below
            // still run.
            Destroy(gameObject);


            pook.Play();
            count++;

        }
        else if (name_ == "true" && count == 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            deghat.Stop();
            pook.Play();

            afrinbeto.Play();
            count = 0;
            count_1++;
            Destroy(gameObject);
            soal1_1.SetActive(false);
            soal1_2.SetActive(true);
        }
        else if (name_ == "true" && count == 0 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject);
            deghat.Stop();

            pook.Play();

            afrinbeto.Play();
            Destroy(soal1, 1f);
        }
        else if (name_ != "true")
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
