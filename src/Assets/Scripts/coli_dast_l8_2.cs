/*
 * Implements a draggable answer piece for two questions. Pressing clears the shared coli flag and
 * hides this question's helper objects (b1/b2 for soal "1", b3/b4 for "2"). Releasing shows them
 * again, sets coli to 1 and snaps the piece back to its start after 0.3 s. Trigger contacts are
 * judged only while coli is 1. Correct drops advance the static count_, which all instances share,
 * from 0 to 4: the second drop closes the first question and the fourth ends the set. A contact
 * with a different tag adds one to the stored "score".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class coli_dast_l8_2 : MonoBehaviour
{
    Color temp;
    public string soal;
    public string name_;
    public GameObject line_;
    public GameObject line_1;
    public GameObject line_2;

    public GameObject soal2_3_2;
    public GameObject soal2_3_1;
    public GameObject soal2;
    public GameObject animlkhal;
    public GameObject animlasl;

    /// <summary>
    /// Shared by every instance. It counts accepted drops across both questions and decides which
    /// correct-drop branch runs; empty_static8 resets it to 0.
    /// </summary>
    public static int count_;
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject animposation;
    /// <summary>
    /// Shared drag flag: 0 while a piece is held and 1 after release, so contacts made during a
    /// drag are ignored.
    /// </summary>
    public static int coli;
    /// <summary>
    /// Start position recorded in Start; dely moves the piece back here after each release.
    /// </summary>
    Vector2 oldPos;
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public GameObject b4;
    public AudioSource soundsoal_1;
    public AudioSource soundsoal_2;

    private void OnTriggerEnter2D(Collider2D other)
    {
        {

            // First correct drop: count_ goes 0→1, ok1 plays, and the piece turns invisible
            // through zero alpha on the transparent black temp.
            if (other.CompareTag(name_) && coli == 1 && count_ == 0)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                count_ = count_ + 1;
                animlasl.SetActive(true);
                temp.a = 0;
                GetComponent<Renderer>().material.color = temp;
                return;
            }
            // Second correct drop (count_ 1→2) closes the first question. It hides b1/b2, destroys
            // soal2_3_1 after 1.1 s, and activsoal2 shows soal2_3_2 0.5 s later.
            if (other.CompareTag(name_) && coli == 1 && count_ == 1)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, animposation.transform.position, Quaternion.identity);
                soundsoal_1.Stop();
                ok1.Play();
                count_ = count_ + 1;
                animlasl.SetActive(true);
                temp.a = 0;
                GetComponent<Renderer>().material.color = temp;
                b1.SetActive(false);
                b2.SetActive(false);
                Destroy(soal2_3_1, 1.1f);
                StartCoroutine(activsoal2());
                return;
            }
            if (other.CompareTag(name_) && coli == 1 && count_ == 2)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                count_ = count_ + 1;
                animlasl.SetActive(true);
                temp.a = 0;
                GetComponent<Renderer>().material.color = temp;

                return;
            }
            // Fourth correct drop ends the set. This piece and the three line objects are
            // destroyed, and soal2 follows after 1.1 s. count_ becomes 4, so no correct branch
            // matches again.
            if (other.CompareTag(name_) && coli == 1 && count_ == 3)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, animposation.transform.position, Quaternion.identity);
                soundsoal_2.Stop();
                Destroy(gameObject);
                Destroy(line_);
                Destroy(line_1);
                Destroy(line_2);
                ok1.Play();
                afrinbeto.Play();
                animlasl.SetActive(true);
                animlkhal.SetActive(false);
                count_ = count_ + 1;
                Destroy(soal2, 1.1f);
                return;
            }

            // Any other tag counts as a mistake. The deghat isPlaying guard limits score
            // increments to one per playback.
            if (!other.CompareTag(name_) && coli == 1)
            {
                ok1.Stop();
                afrinbeto.Stop();
                if (!deghat.isPlaying)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);


                    deghat.Play();
                }
            }


        }
    }



    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        transform.position = (oldPos);

    }

    /// <summary>
    /// coli is set before the snap-back coroutine starts, so contacts are judged from this release
    /// onward.
    /// </summary>
    void OnMouseUp()
    {
        coli = 1;


        if (soal == "1")
        {
            b1.SetActive(true);
            b2.SetActive(true);
        }

        else if (soal == "2")
        {
            b3.SetActive(true);
            b4.SetActive(true);

        }

        StartCoroutine(dely());
    }

    /// <summary>
    /// Clearing coli at press means contacts made while the piece is being dragged take no branch
    /// in OnTriggerEnter2D.
    /// </summary>
    void OnMouseDown()
    {
        if (soal == "1")
        {
            b1.SetActive(false);
            b2.SetActive(false);
        }
     
    else  if (soal == "2")
        {
            b3.SetActive(false);
            b4.SetActive(false);

        }
        coli = 0;
    }

    /// <summary>
    /// Runs after the second correct drop has scheduled soal2_3_1's 1.1 s destroy; after 0.5 s it
    /// plays praise and shows the next question.
    /// </summary>
    IEnumerator activsoal2()
    {
        yield return new WaitForSeconds(0.5f);
        afrinbeto.Play();

        soal2_3_2.SetActive(true);
    }



    void Start()
    {
        oldPos = transform.position;
    }

    void Update()
    {

    }



}
