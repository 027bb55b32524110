/*
 * On the first contact with a collider tagged name_ after a release, this destroys this object,
 * spawns efect_true here and efect_gol at posation3, plays ok1 and afrinbeto, and replaces soal5_2
 * with soal5_3. There is no counter, so one match is enough. Other tags while coli is 1 add to the
 * stored "score".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class coli_gam_q5_2 : MonoBehaviour
{
    public string name_;
   
    public GameObject soal5_2;
    public GameObject soal5_3;

    public GameObject animlkhal;
    public GameObject animlasl;

   
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation3;

    /// <summary>
    /// Static, so a press on any instance of this class suspends judging for all of them until a
    /// release.
    /// </summary>
    public static int coli = 0;
    private Vector2 oldPos;

    public GameObject b1;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag(name_) && coli == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation3.transform.position, Quaternion.identity);

            Destroy(gameObject);


            ok1.Play();
            afrinbeto.Play();
            animlasl.SetActive(true);
            animlkhal.SetActive(false);


            Destroy(soal5_2, 1.1f);
            soal5_3.SetActive(true);

        }else

       

        if (!other.CompareTag(name_) && coli == 1)
        {
            ok1.Stop();
            afrinbeto.Stop();
            if (!deghat.isPlaying)
            {
                // Falls back to 0 if "score" is unset.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        transform.position = oldPos;
    }
    private void OnMouseUp()
    {
        coli = 1;
        b1.SetActive(true);
       
        StartCoroutine(dely());
    }

    private void OnMouseDown()
    {

        b1.SetActive(false);
       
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
