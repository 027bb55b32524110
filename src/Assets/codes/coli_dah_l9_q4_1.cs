/*
 * Handles a movable piece that scores when it meets a collider tagged with name_. OnMouseDown
 * clears the static coli flag and hides b1 to b3. OnMouseUp sets coli, shows them again and starts
 * dely, which puts the piece back at its start position 0.3 s later. Triggers count only while
 * coli is 1. count_ is shared by every piece of this class.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class coli_dah_l9_q4_1 : MonoBehaviour
{
    public string name_;
    public GameObject soal4_1, soal4_2, animlkhal, animlasl;
    public static int count_ = 0;
    public AudioSource ok1, afrinbeto,deghat;
    public GameObject efect_true, efect_gol;
    public static int coli = 0;
  
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag(name_))
        {
            if (coli == 1 && count_ < 2)
            {
                // Destroy takes effect at the end of the frame, so the lines after it still run.
                // It also stops any pending dely, so the piece is not moved back.
                Destroy(gameObject);
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                count_++; animlasl.SetActive(true); animlkhal.SetActive(false);
                return;
            }
            else if (coli == 1 && count_ == 2)
            {
                // Third matching hit, because the two earlier ones raised count_ from 0 to 2.
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, soal4_1.transform.position, Quaternion.identity);
                Destroy(gameObject);
                ok1.Play();afrinbeto.Play();  animlasl.SetActive(true); animlkhal.SetActive(false);    count_++;
                    Destroy(soal4_1);  soal4_2.SetActive(true);
                return;
            }
        }
        else if (coli == 1)
        {
            ok1.Stop();afrinbeto.Stop();
            if (!deghat.isPlaying)
            {
                // The point is added only when deghat is not already playing.
                PlayerPrefs .SetInt("score",PlayerPrefs .GetInt("score")+1);
                deghat.Play();
            }
        }
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(.3f);
        transform.position = oldPos;
    }
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    Vector2 oldPos;
    void OnMouseUp()
    {
        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        b3.SetActive(true);
      


        StartCoroutine(dely());
    }
    void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
       
        coli = 0;
    }
    void Start()
    {
        oldPos = transform.position;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
