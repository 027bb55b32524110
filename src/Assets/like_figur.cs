/*
 * Matches pairs by dragging. A press on one object stores its typic1 in the static mytxt; while
 * the button is still held, hovering an object whose typic equals that string completes a match.
 * Matches are tracked as characters in mytxt_2. The third match saves score to PlayerPrefs,
 * destroys soal1 and shows soal2, and a release with no match counts a mistake.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class like_figur : MonoBehaviour
{
    /// <summary>
    /// Shared by every instance, which lets the pressed object hand its value to the object hovered
    /// next.
    /// </summary>
    public static string mytxt = "";
    public static string mytxt_2 = "";
    public static int score = 0;
    public string name_;
    public GameObject g2,g22,g33,soal1,soal2,efect_true;
    public string typic, typic1 ;
    string stat;
    public AudioSource ok1,del,deghat;
    public GameObject empty_;
    void Start()
    {

    }
    void Update()
    {

    }
    /// <summary>
    /// Hides g2 0.3 s after the button is released; the catch swallows any failure of that call.
    /// </summary>
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        try
        {
            g2.SetActive(false);
        }
        catch
        {
            
        }

    }
    void OnMouseOver()
    {

        // A press shows g2 over any object except one named "empty", where it hides g2 instead.
        if (Input.GetMouseButtonDown(0) && name_ == "empty")
        {
            try
            {
                g2.SetActive(false);
            }
            catch
            {
                
            }

        }

        if (Input.GetMouseButtonDown(0) && name_ != "empty")
        {
            try
            {
                g2.SetActive(true);
            }
            catch
            {
                
            }

        }

        // Clearing mytxt here, before the comparison below, means a match can only happen while
        // the button is still down.
        if (Input.GetMouseButtonUp(0))
        {
            mytxt = "";
            try
            {
                StartCoroutine(dely());
            }
            catch
            {
                
            }

        }

        if (mytxt == typic)
        {
               Instantiate(efect_true, transform.position, Quaternion.identity);
            g33.SetActive(false);
            g22.SetActive(false);
            empty_.SetActive(true);


            // One character per match: after the third match, mytxt_2 reads "111".
            mytxt_2 += "1";
            
            if(mytxt_2 != "111"){
                deghat.Stop();
                        del.Stop();
                        ok1.Play();
                    }
            mytxt = "";
            if(mytxt_2=="111")  {
                deghat.Stop();
                        ok1.Play();
                        mytxt = "";
                        mytxt_2 = "";
                        // The running mistake count is written before score is zeroed for the next
                        // question.
                        PlayerPrefs.SetInt("score", score);
                        score = 0;
                        Destroy(soal1);
                        
                        soal2.SetActive(true);
            } 
                    
        }else if (Input.GetMouseButtonDown(0) && mytxt != typic){
               mytxt  = typic1;

           }else if (Input.GetMouseButtonUp(0) && mytxt != typic &&name_ != "empty"){
               // Mistakes are counted only while neither ok1 nor deghat is playing, so quick
               // repeated wrong releases add at most one per playback.
               if(! ok1.isPlaying && !deghat.isPlaying){
                    score ++;
                PlayerPrefs.SetInt("score", score);
                deghat.Play();
               }
               

           }
    }
}
