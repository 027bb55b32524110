/*
 * Drag-and-drop piece: while the mouse holds it, collisions are ignored and the helper objects b1
 * to b5 are hidden. On release, hits are judged, and 0.2 seconds later the piece snaps back to
 * where it stood at Start unless it was destroyed. A hit on a collider tagged name_ destroys the
 * piece, raises the count_ shared by every instance and swaps animlkhal for animlasl; the hit that
 * finds count_ already at 4 also spawns the goal effect and removes soal8. A hit on any other tag
 * adds one to the saved score.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Anim_colision : MonoBehaviour
{
    public string name_;
    //----------------
    public GameObject soal8;
    public GameObject animlkhal;
    public GameObject animlasl;
    //----------------
    public static int count_=0;
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    //----------------
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    //----------------
    Vector2 oldPos;
    /// <summary>
    /// Static gate shared by all instances: 0 while any piece is held, 1 after release, so a piece
    /// dragged across targets is not judged until it is dropped.
    /// </summary>
    public static int coli;
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public GameObject b4;
    public GameObject b5;
    public AudioSource soundsoal;
    //----------------
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag(name_) && count_ < 4  && coli == 1)
        {
            Destroy(gameObject);
            Instantiate(efect_true, transform.position, Quaternion.identity);
            ok1.Play();
            count_ = count_ + 1;
            animlasl.SetActive(true);
            animlkhal.SetActive(false);
        }
        else if (other.CompareTag(name_) && count_ == 4  && coli == 1)
        {
                Destroy(gameObject);
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
                soundsoal.Stop();
                animlasl.SetActive(true);
                animlkhal.SetActive(false);
                count_ = count_ + 1;
                afrinbeto.Play();
                Destroy(soal8,1);
        }
        else if (!other.CompareTag(name_) && coli == 1)
        {
                    // Only counted when the warning sound is idle, so several wrong touches during
                    // one playback add a single point.
                    if (!deghat.isPlaying)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                        deghat.Play();
                    }

          
        }
    }
    void OnMouseUp()
    {
        //---------------
        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        b3.SetActive(true);
        b4.SetActive(true);
        b5.SetActive(true);
        StartCoroutine(dely());

    }
    //---------------------
    void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
        b4.SetActive(false);
        b5.SetActive(false);
        coli = 0;
        //---------------
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(.2f);
        if (isActiveAndEnabled)

            transform.position = oldPos;
    }
    void Start()
    {
        oldPos = transform.position;
    }

    void Update()
    {
    }


}
