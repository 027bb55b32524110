/*
 * Handles clicks on the choices of a two-part question, with progress in static counters shared by
 * every choice. Part one (count_1 0) needs one correct click, which plays praise, spawns the goal
 * effect and swaps soal2_1 for soal2_2. Part two needs two: the first bumps count and the second
 * destroys soal2 after one second. A wrong click stops both praise sounds and, unless deghat is
 * playing, adds one to the persisted "score".
 */
using UnityEngine;

public class select_for : MonoBehaviour
{
    public string name_;

    public static int count;
    public static int count_1;

    public AudioSource deghat;
    public AudioSource afrin;
    public AudioSource afrinbeto;

    public GameObject soal2_1;
    public GameObject soal2_2;
    public GameObject soal2;

    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation1;
    public AudioSource  soundsoal;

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


        if (name_ == "true" && count < 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            afrin.Play(); afrinbeto.Play();

            Destroy(gameObject);
            count = 0;
            count_1 = count_1 + 1;
            soal2_1.SetActive(false);
            soal2_2.SetActive(true);
            return;
        }
        else if (name_ == "true" && count == 1 && count_1 == 0)
        {
            // Same result as the branch above, so part one moves on whether count is 0 or 1, and
            // count restarts at 0 either way.
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            afrin.Play(); afrinbeto.Play();

            Destroy(gameObject);
            count = 0;
            count_1 = count_1 + 1;
            soal2_1.SetActive(false);
            soal2_2.SetActive(true);
            return;
        }
        else if (name_ == "true" && count < 1 && count_1 == 1)
        {
            // Worked case: after part one count is 0 and count_1 is 1; this click makes count 1,
            // and the next correct click takes the finishing branch below.
            Instantiate(efect_true, transform.position, Quaternion.identity);

            Destroy(gameObject);
            afrin.Play();

            count = count + 1;
        }
        else if (name_ == "true" && count == 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject);
            deghat.Stop();
            afrin.Play(); afrinbeto.Play();
            Destroy(soal2, 1f);
            return;
        }
        if (name_ != "true")
        {
            afrin.Stop(); afrinbeto.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }

        }
    }
}
