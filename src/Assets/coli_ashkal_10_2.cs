/*
 * Counts correct drops for a four-piece question, using the static count_ only while the static
 * coli is 1, which is set on release. The first three correct drops destroy the piece, show
 * animlasl and hide animlkhal and line_. The fourth also plays the goal effect, stops the question
 * sound and destroys soal10 after one second. A wrong tag adds to the saved score and plays
 * deghat, and dely returns the piece 0.1 s after release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class coli_ashkal_10_2 : MonoBehaviour
{
    public string name_;
    public GameObject soal10 ;
    public GameObject animlkhal, animlasl,line_;

    public static int count_;
    public AudioSource ok1, afrinbeto, deghat;

    public GameObject efect_true, efect_gol;
    public GameObject posation_4;
    public static int coli;
    private Vector2 oldPos;
    public GameObject b1, b2, b3, b4;
    public AudioSource soundsoal ;

    void OnTriggerEnter2D(Collider2D other)
    {
        // count_ goes 0→1→2→3 over the first three correct drops, so the fourth drop sees 3 and
        // takes the completion branch.
        if (other.CompareTag(name_) && coli == 1 && count_ < 3)
        {
            Destroy(this.gameObject);
            Instantiate(efect_true, transform.position, Quaternion.identity);

            ok1.Play();
            count_++;
           
           animlasl.SetActive(true);
            animlkhal.SetActive(false);
            line_.SetActive(false);

        }
        else if (other.CompareTag(name_) && coli == 1 && count_ == 3)
        {
            // Static count_ keeps its value across instances, so it is reset here.
            count_ = 0;
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            soundsoal.Stop();
           
            Destroy(this.gameObject);

            ok1.Play();
            afrinbeto.Play();
           
            animlasl.SetActive(true);
            animlkhal.SetActive(false);
            line_.SetActive(false);
           Destroy(soal10 ,1);

        }

        else if (!other.CompareTag(name_) && coli == 1)
        {
            PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
            ok1.Stop();
            afrinbeto.Stop();
            deghat.Play();

        }
    }

    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.1f);
        transform.position = oldPos;

    }
    /// <summary>
    /// coli is static, so releasing any piece of this class enables trigger handling for all of
    /// them.
    /// </summary>
    void OnMouseUp()
    {
        coli = 1;

        b1.SetActive(true);
        b2.SetActive(true);
        b3.SetActive(true);
        b4.SetActive(true);
        StartCoroutine(dely());

    }
    /// <summary>
    /// Clearing coli makes triggers touched while the piece is held do nothing.
    /// </summary>
    void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
        b4.SetActive(false);
        coli = 0;

    }

    void Start()
    {
        oldPos = transform.position;

    }

    void Update()
    {

    }
}
