/*
 * Matches pairs of objects by pressing on one and hovering another, with progress shared through
 * the static strings mytxt and mytxt_2. A press copies this object's typic1 into mytxt. Hovering
 * an object whose typic equals mytxt counts a match, hides g22 and g33 and shows empty_. The third
 * match ("111") destroys soal1. A release clears mytxt and hides g2 after 0.3 s. A release over a
 * non-"empty" object without a match can add to the saved score.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class like_figur1 : MonoBehaviour
{
    public static string mytxt = "";
    public static string mytxt_2 = "";
    public string name_;
    public GameObject g2,g22,g33,soal1;
    public AudioSource sound_soal1;
    public string typic, typic1 ;
    string stat;
    public AudioSource ok1,del,deghat;
    public GameObject empty_;
    public GameObject efect_true,efect_gol;
    public AudioSource soundsoal ;
    void Start()
    {

    }
    void Update()
    {

    }
    /// <summary>
    /// Any exception from g2, for example when it is unassigned or destroyed, is swallowed.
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
    /// <summary>
    /// This runs every frame while the pointer is over the collider, so the checks below run per
    /// frame, not per click.
    /// </summary>
    void OnMouseOver()
    {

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

        if (Input.GetMouseButtonUp(0))
        {
            // mytxt is cleared before the match test below, so the value carried by the press is
            // dropped on release.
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


            // mytxt_2 is a tally kept as a string: "1", "11", then "111" on the third match.
            mytxt_2 += "1";
            
            if(mytxt_2 != "111"){
                deghat.Stop();
                        del.Stop();
                        ok1.Play();
                    }
            // Clearing mytxt keeps the same match from being counted again on the next hover
            // frame.
            mytxt = "";
            if(mytxt_2=="111")  {
                            mytxt = "";
                            mytxt_2 = "";
                                       Instantiate(efect_true, transform.position, Quaternion.identity);
                                       Instantiate(efect_gol, soal1.transform.position, Quaternion.identity);

                                        soundsoal.Stop();
                                        sound_soal1.Stop();
                                        deghat.Stop();
                                        del.Play();
                                         ok1.Play();
                        Destroy(soal1);
            } 
                    
        }else if (Input.GetMouseButtonDown(0) && mytxt != typic){
               // This runs only when no match happened this frame, and starts a drag by storing
               // this object's typic1.
               mytxt  = typic1;

           }else if (Input.GetMouseButtonUp(0) && mytxt != typic &&name_ != "empty" && !del.isPlaying){
                       del.Stop();
               // This skips scoring while ok1 is playing, so a release right after a correct match
               // is not counted as a mistake.
               if(! ok1.isPlaying && !deghat.isPlaying){
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score",0)+1);
                deghat.Play();
               }
               

           }
    }
}
