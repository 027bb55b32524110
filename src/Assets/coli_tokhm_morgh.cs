/*
 * Counts correct drops for a six-piece question. Pressing sets the static coli to 0 and hides b1
 * and b2. Releasing sets coli to 1, shows them again and returns the piece after 0.1 s. With coli
 * at 1, a trigger tagged name_ destroys the piece and counts it in the static count_. The sixth
 * correct drop plays the goal effect, stops the question sound and destroys soal12 after 1.1 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class coli_tokhm_morgh : MonoBehaviour
{
    public string name_;
    public GameObject soal12;
    public GameObject animlasl;

    public static int count_;
    public AudioSource ok1, afrinbeto, deghat;

    public GameObject efect_true, efect_gol;
    public GameObject posation_4;
    public static int coli;
    private Vector2 oldPos;
    public GameObject b1, b2;

        public AudioSource soundsoal ;

    void OnTriggerEnter2D(Collider2D other)
    {
        // The first five correct drops see count_ from 0 to 4, and the drop that finds 5 completes
        // the question.
        if (other.CompareTag(name_) && coli == 1 && count_ < 5)
        {
            Destroy(this.gameObject);
            Instantiate(efect_true, transform.position, Quaternion.identity);

            ok1.Play();
            count_++;

            animlasl.SetActive(true);

        }
        else if (other.CompareTag(name_) && coli == 1 && count_ == 5)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);

            soundsoal.Stop();
            Destroy(this.gameObject);

            ok1.Play();
            afrinbeto.Play();
            animlasl.SetActive(true);
            count_ = 0;
            Destroy(soal12 , 1.1f);

        }

        else if (!other.CompareTag(name_) && coli == 1)
        {
            // There is no isPlaying guard, so each wrong contact adds a point.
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
    void OnMouseUp()
    {
        coli = 1;

        b1.SetActive(true);
        b2.SetActive(true);
        StartCoroutine(dely());

    }
    void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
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
