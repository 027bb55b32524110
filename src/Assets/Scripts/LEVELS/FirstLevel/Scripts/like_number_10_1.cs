/*
 * Matches pairs by pointer. A press on an object stores its typic1 in the static mytxt, and any
 * object whose typic equals mytxt on an OnMouseOver frame counts as a match. Each match appends
 * "1" to the static mytxt_2. The fourth match (mytxt_2 == "1111") destroys soal1_1 after 1 s and
 * shows soal1_2. Both statics are shared by every instance of the class.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class like_number_10_1 : MonoBehaviour
{
    public string name_;
    Color temp;
    public static string mytxt;
    public static string mytxt_2;
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal1_1;
    public GameObject soal1_2;
    public GameObject efect_true;
    public string typic;
    public string typic1;
    string stat;
    public AudioSource ok1;
    public AudioSource del;
    public AudioSource deghat;
    public GameObject empty_;
    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Hides g2 0.3 s after a release; any exception from g2 is swallowed.
    /// </summary>
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        try {  g2.SetActive(false); } catch {  }
        
    }
   
     void OnMouseOver()
    {
        
        if(Input.GetMouseButtonDown(0) && name_ == "empty" )
        {
            try {  g2.SetActive(false); } catch {  }
        }
         if(Input.GetMouseButtonDown(0) && name_ != "empty" )
        {
            try {  g2.SetActive(true); } catch {  }
        }
        
        // Releasing clears the shared mytxt and schedules g2 to hide, which ends the current
        // selection.
        if(Input.GetMouseButtonUp(0) )
        {
            mytxt = "";
            try { StartCoroutine(dely()); } catch {  }
        }
         
        
        

         if (mytxt == typic)
        {


            Instantiate(efect_true, transform.position, Quaternion.identity);
                g33.SetActive(false);
                g22.SetActive(false);
                empty_.SetActive(true);
                // The match count is kept as a string: "1" after the first match, "1111" after the
                // fourth, and only that fourth match takes the finishing branch below.
                mytxt_2 += "1";
                if(mytxt_2 != "1111"){deghat.Stop();del.Stop();  ok1.Play(); }
                mytxt = "";
                
                if(mytxt_2 == "1111")
                {
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    del.Play();deghat.Stop();ok1.Play();
                    
                    
                    Destroy(soal1_1, 1f);
                    soal1_2.SetActive(true);
                }
             

        }
        else
        {
            
                // A press on an object that doesn't match stores its typic1 in mytxt and returns
                // at once, so the release check below doesn't run on the press frame.
                if (Input.GetMouseButtonDown(0) && mytxt != typic)
                {


                    mytxt = typic1;
                    return;
                }
             
         if(Input.GetMouseButtonUp(0) && mytxt != typic && name_ != "empty")
         {
             del.Stop();
             // The saved "score" rises by 1 only when neither del nor deghat is playing.
             if(!del.isPlaying && !deghat.isPlaying){ PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);deghat.Play(); }
         }
        }

        
        
    }
}
