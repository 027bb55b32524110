/*
 * Implements a match game for the final question, linking cells through two static strings.
 * Pressing stores the cell's typic1 in mytxt and shows g2. A cell whose typic equals mytxt accepts
 * the match, hides g22 and g33, shows empty_ and appends "1" to mytxt_2. The fourth match ("1111")
 * stops sounsoal, plays del and destroys soal5 after 1.1 s without opening a next question.
 * Release clears mytxt and hides g2 after 0.3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class like_figur_aros_d1 : MonoBehaviour
{

    public string name_;
    /// <summary>
    /// Shared across cells: holds the typic1 of the last pressed cell until release or a match
    /// clears it.
    /// </summary>
    public static string mytxt;
    /// <summary>
    /// Match count as a string. It begins null, which concatenates like empty, so four matches give
    /// "1111".
    /// </summary>
    public static string mytxt_2;
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal5;

    public string typic;
    public string typic1;
    string stat;
    public AudioSource ok1;
    public AudioSource del;
    public AudioSource deghat;
    public GameObject empty_;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation_4;
    public AudioSource sounsoal;

    void Update()
    {


    }



    /// <summary>
    /// Hides g2 0.3 s after release and ignores any exception from the call.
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

        // Only cells not named "empty" show g2 when pressed.
        if (Input.GetMouseButtonDown(0) && name_ == "empty")
        {
            try
            {
                g2.SetActive(false);
            }
            catch
            {
            }
            ;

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
            ;

        }

        // Clearing mytxt here means the match check below sees an empty string on the release
        // frame.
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
            ;
        }



        // A match is accepted on a hover frame where mytxt equals this cell's typic.
        if (mytxt == typic)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);

            g33.SetActive(false);
            g22.SetActive(false);
            empty_.SetActive(true);

            // For the first three matches, deghat and del are stopped and ok1 plays.
            mytxt_2 = mytxt_2 + "1"; if (mytxt_2 != "1111")
            {
                deghat.Stop();
                del.Stop();
                ok1.Play();

            }


            // Cleared so the match is not repeated on the next hover frame.
            mytxt = "";

            // Fourth match completes the question; del starts playing here.
            if (mytxt_2 == "1111")
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
                sounsoal.Stop();
                ok1.Play();
                del.Play();
                deghat.Stop();
                Destroy(soal5, 1.1F);




            }


        }
        else
        {
            // A press without a match records this cell's typic1 and returns before the release
            // check.
            if (Input.GetMouseButtonDown(0) && mytxt != typic)
            {

                mytxt = typic1;
                return;

            }



            // The release mistake path is skipped while del is playing, so releasing just after
            // completion is not scored. Otherwise, the score rises once per deghat playback.
            if (Input.GetMouseButtonUp(0) && mytxt != typic && name_ != "empty" && !del.isPlaying)
            {

              
                
                del.Stop();

                if (!del.isPlaying)
                {

                    mytxt = "";

                    if (!deghat.isPlaying)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);

                        deghat.Play();
                    }
                }
            }
           
        }
    }
}
