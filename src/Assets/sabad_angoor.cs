/*
 * Counts items tagged "bloot" entering one of two basket triggers, with jahat choosing the side.
 * The "right" basket tracks its hits in static sl and shows br1 to br3, the "left" one tracks its
 * hits in static sr and shows bl1 and bl2. The counters are shared, so each basket sees whether
 * the other is full, and the item that fills the last open slot spawns the goal effect, plays
 * afrinbeto and destroys soal8 after one second. An item entering a full basket adds one to the
 * persisted "score".
 */
using UnityEngine;

public class sabad_angoor : MonoBehaviour
{
    public string jahat;
    public GameObject soal8;
    public GameObject br1;
    public GameObject br2;
    public GameObject br3;

    public GameObject bl1;
    public GameObject bl2;

    /// <summary>
    /// sl changes only in the "right" branch (0 to 3) and sr only in the "left" branch (0 to 2).
    /// </summary>
    public static int sl;
    public static int sr;

    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;

    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    public AudioSource soundsoal;

    void OnTriggerEnter2D(Collider2D other)
    {
        if (jahat == "right")
        {
            // The first three branches fill slots while the left is still open; the next three do
            // the same once sr is 2, with the third ending the question instead of bumping sl.
            if (other.CompareTag("bloot") && sl == 0 && sr < 2)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sl = sl + 1;
                br1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 1 && sr < 2)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sl = sl + 1;
                br2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 2 && sr < 2)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sl = sl + 1;
                br3.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 0 && sr == 2)
            {

                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sl = sl + 1;
                br1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 1 && sr == 2)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sl = sl + 1;
                br2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 2 && sr == 2)
            {
                // Worked case: sr == 2 and sl == 2, so this third right item shows br3 and ends
                // the question with sl left at 2.
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
                soundsoal.Stop();
                afrinbeto.Play();
                br3.SetActive(true);
                Destroy(soal8, 1f);
            }
            else if (other.CompareTag("bloot") && sl == 3 && sr < 2)
            {
                // The right basket is full and the left still open, so this item counts as a
                // mistake; deghat playing suppresses repeats.
                if (!deghat.isPlaying)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                    deghat.Play();
                }
            }
        }
        else if (jahat == "left")
        {
            if (other.CompareTag("bloot") && sr == 0 && sl < 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr = sr + 1;

                ok1.Play();
                bl1.SetActive(true);
            }

            else if (other.CompareTag("bloot") && sr == 1 && sl < 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr = sr + 1;

                ok1.Play();
                bl2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 0 && sl == 3)
            {
                // Once the right basket is full (sl == 3), the left's first item shows bl1 and its
                // second ends the question.
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr = sr + 1;

                ok1.Play();
                bl1.SetActive(true);
            }

            else if (other.CompareTag("bloot") && sr == 1 && sl == 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
                soundsoal.Stop();
                afrinbeto.Play();
                bl2.SetActive(true);
                Destroy(soal8, 1f);
            }
            else if (other.CompareTag("bloot") && sr == 2 && sl < 3)
            {
                // The left basket is full but the right is not, so this item counts as a mistake.
                if (!deghat.isPlaying)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                    deghat.Play();
                }
            }
        }
       
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
