/*
 * Drives one draggable answer piece whose third correct match ends the question. Pressing the
 * piece disarms matching and hides b1 to b3. Releasing it re-arms matching, shows them and returns
 * the piece to its starting point after 0.3 seconds. Armed overlaps with name_ tagged objects
 * raise a count_ shared by all instances. The third stops soundsoal and ok1, plays afrinbeto and
 * destroys soal5 after 1.1 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class num_plus_colision1 : MonoBehaviour
{
    public string name_;
    public GameObject soal5;
    public GameObject animlkhal;
    public GameObject animlasl;
    /// <summary>
    /// Shared by all instances. It is set back to 0 on completion.
    /// </summary>
    public static int count_;
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation_4;
    /// <summary>
    /// Static: 1 after release, 0 while pressed, gating every piece's overlaps.
    /// </summary>
    public static int coli;
    Vector2 oldPos;
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public AudioSource soundsoal;


    private void OnTriggerEnter2D(Collider2D other)
    {
        // count_ 0 and 1 only increment, so the third correct overlap completes.
        if (other.CompareTag(name_) && coli == 1 && count_ < 2)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            ok1.Play();
            count_++;
            animlasl.SetActive(true);
            animlkhal.SetActive(false);

        }
        else if (other.CompareTag(name_) && coli == 1 && count_ == 2)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            soundsoal.Stop();
            ok1.Stop();
            afrinbeto.Play();
            animlasl.SetActive(true);
            animlkhal.SetActive(false);
            // Resetting to 0 means a later round needs three fresh matches.
            count_ = 0;
            // The delay lets the effect and afrinbeto start before soal5 is removed.
            Destroy(soal5,1.1f);

        }
        else if (!other.CompareTag(name_) && coli == 1)
        {
            // A wrong tag adds one to score only while deghat is silent, so one clip covers
            // repeated overlaps.
            ok1.Stop();
            afrinbeto.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
            
        }

    }

    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);

        // Restores the Start position with z at 0.
        transform.position = oldPos;
    }
    private void OnMouseUp()
    {
        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        b3.SetActive(true);
        StartCoroutine(dely());
        

    }
    private void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
        coli = 0;
    }


    // Start is called before the first frame update
    void Start()
    {
        oldPos = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
       
    }
}
