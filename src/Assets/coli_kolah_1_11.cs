/*
 * Handles pieces for an eight-piece question and speaks a color cue on each correct drop. While
 * the static coli is 1 (set on release), touching a trigger tagged name_ plays the sound chosen by
 * colors_ and counts the drop in the static count_. The first seven correct drops destroy the
 * piece. The eighth makes the piece transparent and starts dely_dest, which after 1.1 s plays the
 * goal effect, resets count_ and destroys soal11 1.3 s later. Wrong tags add to the saved score
 * only when deghat is not playing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class coli_kolah_1_11 : MonoBehaviour
{
    public string name_;
    public string colors_;
    Color temp;
    public GameObject soal11;
    public GameObject animlasl,khalee;

    public static int count_;
    public AudioSource ok1, afrinbeto, deghat;

    public GameObject efect_true, efect_gol;
    public GameObject posation_4;
    public static int coli;
    private Vector2 oldPos;
    public GameObject b1, b2, b3, b4, b5, b6, b7, b8;
    public AudioSource red_,soratee, blue_, green_, yellow_, orange_, black_, white_;

    void OnTriggerEnter2D(Collider2D other)
    {
        // count_ runs from 0 to 7: seven drops take this branch, and the drop that finds 7
        // finishes the question.
        if (other.CompareTag(name_) && coli == 1 && count_ < 7)
        {
                            sound_colors(colors_);

            Destroy(this.gameObject);
            Instantiate(efect_true, transform.position, Quaternion.identity);

            ok1.Play();
            count_++;

            animlasl.SetActive(true);
            khalee.SetActive(false);
             
        }
        else if (other.CompareTag(name_) && coli == 1 && count_ == 7)
        {
                    sound_colors(colors_);
            Instantiate(efect_true, transform.position, Quaternion.identity);

            khalee.SetActive(false);
            
            ok1.Play();
            animlasl.SetActive(true);
            
            // temp is never assigned elsewhere, so it keeps Color's default (0,0,0,0), and the
            // piece becomes fully transparent instead of being destroyed.
            temp.a = 0f;
            GetComponent<Renderer>().material.color = temp;
            // count_ stays at 7 until dely_dest resets it 1.1 s later.
            StartCoroutine(dely_dest());

        }

        else if (!other.CompareTag(name_) && coli == 1)
        {
            ok1.Stop();
            afrinbeto.Stop();
            if(!deghat.isPlaying){
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
            deghat.Play();
            }
            

        }
    }
    IEnumerator dely_dest()
    {
        yield return new WaitForSeconds(1.1f);
        Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
          afrinbeto.Play();
         count_ = 0;
        // soal11 is removed 1.3 s after this line, which is 2.4 s after the last drop.
        Destroy(soal11, 1.3f);
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        transform.position = oldPos;

    }
    void OnMouseUp()
    {
        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        b3.SetActive(true);
        b4.SetActive(true);
        b5.SetActive(true);
        b6.SetActive(true);
        b7.SetActive(true);
        b8.SetActive(true);
        StartCoroutine(dely());

    }
    void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
        b4.SetActive(false);
        b5.SetActive(false);
        b6.SetActive(false);
        b7.SetActive(false);
        b8.SetActive(false);
        coli = 0;

    }
    /// <summary>
    /// Plays the clip named by color_, and any name not listed plays nothing. orange_ is keyed as
    /// "orang", so colors_ must use that spelling.
    /// </summary>
    void sound_colors(string color_)
    {
        switch (color_)
        {

            case ("red"):
                red_.Play();
                break;

            case ("soratee"):
                soratee.Play();
                break;
            case ("blue"):
                blue_.Play();
                break;
            case ("green"):
                green_.Play();
                break;

            case ("yellow"):
                yellow_.Play();
                break;

            case ("orang"):
                orange_.Play();
                break;
            case ("black"):
                black_.Play();
                break;
            case ("white"):
                white_.Play();
                break;
        }

    }
    void Start()
    {
        oldPos = transform.position;

    }

    void Update()
    {

    }
}
