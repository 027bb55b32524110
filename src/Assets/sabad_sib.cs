/*
 * Scores drops into two targets. A "left" instance and a "right" instance react to colliders
 * tagged "bloot", and the static sl and sr count accepted hits on each side. The question needs
 * two left hits and one right hit in any order. Each accepted hit shows one of bl1, bl2 or br1.
 * The hit that completes the set plays the success sounds, spawns efect_gol at position_ and
 * destroys soal4 after one second. A further hit on a side that is already full counts a mistake.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class sabad_sib : MonoBehaviour {
    public string jahat;
    public GameObject soal4;
    public GameObject bl1;
    public GameObject bl2;
    public GameObject br1;
    /// <summary>
    /// Left hits accepted so far, from 0 to 2.
    /// </summary>
    public static int sl;
    /// <summary>
    /// Right hits accepted so far, 0 or 1.
    /// </summary>
    public static int sr;
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    public AudioSource soundsoal;
    private void OnTriggerEnter2D(Collider2D other)
    {
        
        // Trace left, right, left: (sl, sr) goes from (0,0) to (1,0) showing bl1; the right side
        // then takes it to (1,1) showing br1; the second left hit lands in the sl 1, sr 1 case,
        // which finishes without raising sl.
        if (jahat == "left")
        {
            if (other.CompareTag("bloot") && sl == 0 && sr < 1)
            {
                Instantiate(efect_true, transform.position,
                            Quaternion.identity);
                ok1.Play();
                sl++;
                bl1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 1 && sr < 1)
            {
                Instantiate(efect_true, transform.position,
                            Quaternion.identity);
                ok1.Play();
                sl++;
                bl2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 0 && sr == 1)
            {
                // Same as the first case, reached when the right hit came first.
                Instantiate(efect_true, transform.position,
                            Quaternion.identity);
                ok1.Play();
                sl++;
                bl1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 1 && sr == 1)
            {
                // A second left hit after the right one completes the question; sl is not raised
                // here.
                Instantiate(efect_true, transform.position,
                            Quaternion.identity);
                Instantiate(efect_gol, position_.transform.position,
                            Quaternion.identity);
                soundsoal.Stop();
                ok1.Play();
                afrinbeto.Play();
                bl1.SetActive(true);
                bl2.SetActive(true);
                Destroy(soal4, 1f);
            }
            else if (other.CompareTag("bloot") && sl == 2 && sr < 1 && !deghat.isPlaying)
            {
                // A third left hit before any right hit counts as a mistake, at most once per
                // deghat playback.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
        else
        {
            if (jahat == "right")
            {
                // The right side accepts its single hit only while the left has fewer than two;
                // otherwise the completing case below applies.
                if (other.CompareTag("bloot") && sr == 0 && sl< 2)
                {
                    Instantiate(efect_true, transform.position,
                                Quaternion.identity);
                    sr++;
                    ok1.Play();
                    br1.SetActive(true);
                }
                else
                {
                    if (other.CompareTag("bloot") && sr == 1 && sl < 2)
                    {
                        if (!deghat.isPlaying)
                        {
                            // A second right hit before the left is full counts as a mistake
                            // unless deghat is still playing.
                            PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                            deghat.Play();
                        }

                    }
                    else if (other.CompareTag("bloot") && sr == 0 && sl == 2)
                    {
                        // Trace left, left, right: sl reaches 2 first, so this right hit completes
                        // the question.
                        Instantiate(efect_true, transform.position,
                                    Quaternion.identity);
                        Instantiate(efect_gol, position_.transform.position,
                                    Quaternion.identity);
                        soundsoal.Stop();
                        ok1.Play();
                        afrinbeto.Play();
                        br1.SetActive(true);
                        Destroy(soal4, 1f);
                    }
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
