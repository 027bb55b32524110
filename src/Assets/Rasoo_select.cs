/*
 * Handles clicks on the answer choices of a two-part question, keeping progress in static counters
 * shared by every choice. The first correct click only bumps count, the second hides soal7_1 and
 * shows soal7_2, and the third spawns the goal effect and destroys soal7 after one second. A wrong
 * click stops the praise sounds and, unless deghat is already playing, adds one to the persisted
 * "score" key.
 */
using UnityEngine;

public class Rasoo_select : MonoBehaviour
{
    public string name_;

    /// <summary>
    /// Static, so every choice reads the same progress and it outlives the destroyed choice
    /// objects; count holds correct picks in the current part, count_1 the finished parts.
    /// </summary>
    public static int count;
    public static int count_1;

    public AudioSource deghat;
    public AudioSource ok1;
    public AudioSource afrinbeto;

    public GameObject soal7_1;
    public GameObject soal7_2;
    public GameObject soal7;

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


        if (name_ == "true" && count < 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            deghat.Stop(); ok1.Play(); afrinbeto.Stop();
            // Destroy is deferred to the end of the frame, so the increment below still runs.
            Destroy(gameObject);
            count = count + 1;
            return;
        }
        else if (name_ == "true" && count == 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            deghat.Stop(); ok1.Play();
            count = 0;
            count_1 = count_1 + 1;

            Destroy(gameObject);
            soal7_1.SetActive(false);
            soal7_2.SetActive(true);
            return;
        }
        else if (name_ == "true" && count == 0 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject);
            deghat.Stop(); ok1.Stop(); afrinbeto.Play();
            Destroy(soal7, 1f);
            return;
        }
        if (name_ != "true")
        {
            ok1.Stop(); afrinbeto.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
               deghat.Play();
            }
            
        }
    }
}
