/*
 * Handles a click on one answer option. A correct click spawns effects and hides this object. It
 * also replaces the first question with the second and plays the second question's audio after a
 * short delay. A wrong click adds one to the stored "score" count.
 */
using System.Collections;
using System.Collections.Generic;
using System.Timers;
using UnityEngine;
using UnityEngine.SceneManagement;
using static UnityEngine.GraphicsBuffer;

public class coli_dast_l8 : MonoBehaviour
{
    public string name_;
    Color temp;
   
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;
    public GameObject soal2_1_1;
    public GameObject soal2_1_2;
    public GameObject efect_true;
    public GameObject efect_star;
    public GameObject posation_anim;
    public AudioSource soundsoal_1;
    public AudioSource soundsoal_2;




    void Start()
    {

    }

    void Update()
    {

    }

    /// <summary>
    /// Waits half a second, so soundsoal_2 begins after the sounds started in the same correct
    /// click.
    /// </summary>
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.5f);

        soundsoal_2.Play();


    }
    void OnMouseDown()
    {

        if (name_ == "true")
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_star, posation_anim.transform.position, Quaternion.identity);
            soundsoal_1.Stop();
            StartCoroutine(dely());
            afrinbeto.Play();
            
            // temp is never assigned, so it stays transparent black. Setting alpha 0 hides the
            // object without disabling it.
            temp.a = 0;
            GetComponent<Renderer>().material.color = temp;
            pook.Play();

            Destroy(soal2_1_1, 1);
            soal2_1_2.SetActive(true);
            return;
          

        }
      
        if (name_ != "true")
        {
            afrinbeto.Stop();

            // Repeated wrong clicks while deghat is still playing add nothing, so the score rises
            // at most once per playback.
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);

                deghat.Play();
            }
        }
    }
}
