/*
 * Works like the first part of the question, but keeps its own static count_ and coli. Two
 * matching contacts on a name_-tagged object raise count_ to 2. The third stops soundsoal, spawns
 * the effects, and removes this piece and, after 1.1 seconds, soal8; no further panel is shown.
 * Press and release hide and show b1 to b3 and turn the contact check off and on, and the piece
 * returns to its start position 0.3 seconds after release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class coli_gam_q8_2 : MonoBehaviour
{
    public string name_;
    public GameObject soal8;
    public GameObject animlkhal;
    public GameObject animlasl;
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;
    public static int count_;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation3;
    public static int coli;

    Vector2 oldPos;
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public AudioSource soundsoal;
    void OnTriggerEnter2D(Collider2D other)
    {
        // The first two matches take count_ from 0 to 1 and then to 2.
        if (other.CompareTag(name_) && coli == 1 && count_ < 2)
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);
            

            
            ok1.Play();

            count_++;
            animlasl.SetActive(true);
            animlkhal.SetActive(false);

        }
        else if (other.CompareTag(name_) && coli == 1 && count_ == 2)
        {
            // count_ is left at 2 here, so a later match on another instance would repeat this
            // finishing branch.
            Instantiate(efect_true,transform.position,Quaternion.identity);
            Instantiate(efect_gol,posation3.transform.position,Quaternion.identity);
          
            soundsoal.Stop();

            Destroy(gameObject);
            ok1.Play();
            afrinbeto.Play();
            animlasl.SetActive(true);
            animlkhal.SetActive(false);
           
            Destroy(soal8,1.1f);
        }
        else if (!other.CompareTag(name_) && coli == 1)
        {
            ok1.Stop();
            afrinbeto.Stop();

            // The isPlaying check stops overlapping wrong contacts from adding more than one to
            // score.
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
        // oldPos is captured in Start, so the piece returns to where it stood when the scene
        // began.
        transform.position =  oldPos;
    }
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

    
    void Start(){
        oldPos = transform.position;
    }
    void Update()
    {
        


    }


}
