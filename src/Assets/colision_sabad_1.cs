/*
 * Scores pieces tagged "havij" dropped into one of two baskets, chosen per instance by andaze:
 * "big" holds four and "small" holds three. The static counters sb and ss are shared by both
 * baskets. Each accepted piece spawns the success effect, plays ok1 and shows the next indicator
 * (bl1 to bl4 or br1 to br3). Whichever basket receives the last piece while the other is already
 * full resets both counters, spawns the goal effect, plays afrinbeto and removes soal4 after one
 * second. A piece entering a full basket before the task is done adds one to the saved score
 * instead.
 */
using UnityEngine;

public class colision_sabad_1 : MonoBehaviour
{
    public string andaze;
    //------------------
    public GameObject soal4;
    //------------------
    public GameObject bl1;
    public GameObject bl2;
    public GameObject bl3;
    public GameObject bl4;
    //------------------
    public GameObject br1;
    public GameObject br2;
    public GameObject br3;
    //------------------
    public static int sb = 0;
    public static int ss = 0;
    //------------------
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    //------------------
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    public AudioSource soundsoal;
    void OnTriggerEnter2D(Collider2D other)
    {
        //------------------
        if (andaze == "big")
        {
            //-----------------------
            if (other.CompareTag("havij") && sb == 0 && ss < 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sb = 1;
                bl1.SetActive(true);
            }
            //-----------------------
            else if (other.CompareTag("havij") && sb == 1 && ss < 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sb = 2;
                bl2.SetActive(true);
            }
            //-----------------------
            else  if (other.CompareTag("havij") && sb == 2 && ss < 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sb = 3;
                bl3.SetActive(true);
            }
            //-----------------------
            else if (other.CompareTag("havij") && sb == 3 && ss < 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sb = 4;
            
                bl4.SetActive(true);
            }
            //-------


            //-----------------------
            else if (other.CompareTag("havij") && sb == 0 && ss == 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sb =sb + 1;
                bl1.SetActive(true);
            }
            //-----------------------
            else if (other.CompareTag("havij") && sb == 1 && ss == 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sb = sb+1;
                bl2.SetActive(true);
            }
            //-----------------------
            else if (other.CompareTag("havij") && sb == 2 && ss == 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sb = sb+1;
                bl3.SetActive(true);
            }
            //-----------------------
            else if (other.CompareTag("havij") && sb == 3 && ss == 3)
            {
                sb = 0;
                ss = 0;
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
                soundsoal.Stop();
                afrinbeto.Play();
                bl4.SetActive(true);
                Destroy(soal4,1);
            }
            //-------
            else if (other.CompareTag("havij") && sb == 4 && ss < 3 )
            {
                if (!deghat.isPlaying)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                    deghat.Play();
                }
            }
        }
        else if (andaze == "small")
        {
            //------------------
            if (other.CompareTag("havij") && ss == 0 && sb < 4)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ss = 1;
                ok1.Play();
                br1.SetActive(true);
            }
            //------------------
            else if (other.CompareTag("havij") && ss == 1 && sb < 4)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ss = 2;
                ok1.Play();
                br2.SetActive(true);
            }
            //------------------
            else if (other.CompareTag("havij") && ss == 2 && sb < 4)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ss = 3;
                ok1.Play();
                br3.SetActive(true);
            }
            //-------

                //------------------
                else if (other.CompareTag("havij") && ss == 0 && sb == 4)
                {
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    ss = 1;
                ok1.Play();
                   br1.SetActive(true);
                }
                //------------------
                else if (other.CompareTag("havij") && ss == 1 && sb == 4)
                {
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    ss = 2;
                ok1.Play();
                   br2.SetActive(true);
                }
            //-------
            else if (other.CompareTag("havij") && ss == 3 && sb < 4)
            {
                if (!deghat.isPlaying)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                    deghat.Play();
                }
            }
            //------------------
            else if (other.CompareTag("havij") && ss == 2 && sb == 4)
            {
                    sb = 0;
                    ss = 0;
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
                    soundsoal.Stop();
                    afrinbeto.Play();
                    br3.SetActive(true);
                    Destroy(soal4,1);
            }
        }
            //------------------

    }
    void Start()
    {
    }

    void Update()
    {
    }
}
