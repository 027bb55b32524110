/*
 * Counts matches between this piece and objects tagged name_ after the mouse is released, with one
 * static count_ and coli shared by every instance. Fourteen matches raise count_ from 0 to 14. The
 * fifteenth stops soundsoal, spawns the effects, removes this piece, and removes soal6 after 1.1
 * seconds. Pressing hides the fifteen objects b1 to b15 and turns off the check; releasing shows
 * them, turns the check on, and resets the piece to its start position after 0.3 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class coli_numbers_l8 : MonoBehaviour
{
    public string name_;
    public GameObject soal6;
    public GameObject animlkhal;
    public GameObject animlasl;
    public static int count_;
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation3;
    /// <summary>
    /// 0 while the button is held and 1 after release. Every branch of OnTriggerEnter2D requires 1.
    /// </summary>
    public static int coli;

    Vector2 oldPos;
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public GameObject b4;
    public GameObject b5;
    public GameObject b6;
    public GameObject b7;
    public GameObject b8;
    public GameObject b9;
    public GameObject b10;
    public GameObject b11;
    public GameObject b12;
    public GameObject b13;
    public GameObject b14;
    public GameObject b15;
    public AudioSource soundsoal;
    void OnTriggerEnter2D(Collider2D other)
    {
        // Covers matches that arrive with count_ at 0 through 13, each adding one.
        if (other.CompareTag(name_) && coli == 1 && count_ < 14)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);
            

            
            ok1.Play();

            count_++;
            animlasl.SetActive(true);
            animlkhal.SetActive(false);

        }
        else if (other.CompareTag(name_)  && coli == 1 && count_ == 14)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);
            Instantiate(efect_gol,posation3.transform.position,Quaternion.identity);
          
            soundsoal.Stop();

            Destroy(gameObject);
            ok1.Play();
            afrinbeto.Play();
            animlasl.SetActive(true);
            animlkhal.SetActive(false);
            count_++;
            Destroy(soal6,1.1f);
        }
        else if (!other.CompareTag(name_) && coli == 1)
        {
            ok1.Stop();
            afrinbeto.Stop();

            // Adds one to the stored score only when deghat is not already playing, then plays it.
            if (deghat.isPlaying != true)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
                
            }
        }
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        transform.position =  oldPos;
    }
    /// <summary>
    /// Releasing turns the contact check on before the piece is moved back, so whatever it touches
    /// in the next 0.3 seconds is judged.
    /// </summary>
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
        b9.SetActive(true);
        b10.SetActive(true);
        b11.SetActive(true);
        b12.SetActive(true);
        b13.SetActive(true);
        b14.SetActive(true);
        b15.SetActive(true);
        StartCoroutine(dely());
  
    }
    /// <summary>
    /// Hides b1 to b15 while the piece is held and turns off the contact check.
    /// </summary>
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
        b9.SetActive(false);
        b10.SetActive(false);
        b11.SetActive(false);
        b12.SetActive(false);
        b13.SetActive(false);
        b14.SetActive(false);
        b15.SetActive(false);
        coli = 0;

 
    }

    
    void Start(){
        oldPos = transform.position;
    }
    void Update()
    {
        


    }


}
