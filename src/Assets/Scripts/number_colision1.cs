/*
 * Judges where this object lands after the mouse is released. Touching a trigger tagged with name_
 * counts as correct; any other trigger adds one to the saved "score". The correct-drop counter
 * count_ and the release flag coli are static, so all instances share them. The sixth correct drop
 * plays the finishing effects, shows soal8_2 and removes soal8_1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class number_colision1 : MonoBehaviour
{
    public string name_;
    public GameObject soal8, soal8_1, soal8_2, animlkhal, animlasl;
    public static int count_;
    public AudioSource ok1, afrinbeto, deghat;
    public GameObject efect_true, efect_gol, posation_4;
    public static int coli;
    Vector2 oldPos;
    public GameObject b1, b2, b3, b4, b5, b6;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag(name_) && coli == 1 && count_ < 5)
        {

            Instantiate(efect_true, transform.position, Quaternion.identity);
   
            ok1.Play();
            count_++;
            animlasl.SetActive(true);
            animlkhal.SetActive(false);
        }
        else if (other.CompareTag(name_) && coli == 1 && count_ == 5)
        {

            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
          
            ok1.Play();
            afrinbeto.Play();
            animlasl.SetActive(true);
            animlkhal.SetActive(false);
            count_++;
            soal8_2.SetActive(true);
            Destroy(soal8_1, 1f);
        }
        else if (!(other.CompareTag(name_)) && coli == 1)
        {
            afrinbeto.Stop();
            // The isPlaying check adds at most one point per playback of deghat, even if several
            // wrong triggers fire during it.
            if (!(deghat.isPlaying))
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                deghat.Play();

            }
        }
    }
   
    private IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        transform.position = oldPos;
    }
    /// <summary>
    /// coli is set to 1 before the position is restored, so a trigger hit during the 0.3 s wait is
    /// judged as a drop.
    /// </summary>
    private void OnMouseUp()
    {
        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        b3.SetActive(true);
        b4.SetActive(true);
        b5.SetActive(true);
        b6.SetActive(true);
        StartCoroutine(dely());
    }
    private void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        b3.SetActive(false);
        b4.SetActive(false);
        b5.SetActive(false);
        b6.SetActive(false);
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
