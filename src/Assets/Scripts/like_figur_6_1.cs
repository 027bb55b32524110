/*
 * Runs a hover-driven matching step that ends the question. Each frame the pointer is over this
 * collider, g2 is shown and the static mytxt is compared with typic. A press stores typic1 in
 * mytxt, and hovering any object whose typic equals it counts a success that appends "1" to
 * mytxt_2. The third success stops soundsoal and destroys soal3 after 1.1 seconds. A release that
 * matches nothing records a mistake.
 */
using UnityEngine;
using UnityEngine.UI;

public class like_figur_6_1 : MonoBehaviour
{
    public string name_;
    /// <summary>
    /// Counts every mistaken release. This is not limited by the sound guard that limits score.
    /// </summary>
    public static int err;
    public static string mytxt;
    /// <summary>
    /// Null at first, so three appends give "111". The fourth would be "1111", which fails both the
    /// final check and the "not final" check identically to the first two.
    /// </summary>
    public static string mytxt_2;
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal3;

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
    public AudioSource soundsoal;

    void Update()
    {
       
    }


    private void OnMouseOver()
    {
        g2.SetActive(true);
        // Cleared before the comparison, so releasing over a target does not complete a match.
        if (Input.GetMouseButtonUp(0))
        {
            mytxt = "";
        }
        if (mytxt == typic)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            g33.SetActive(false);
            g22.SetActive(false);
            empty_.SetActive(true);
            mytxt_2 += "1";

            if (mytxt_2 != "111")
            {
                deghat.Stop();
                del.Stop();

                ok1.Play();
            }

            mytxt = "";

            if (mytxt_2 == "111")
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
                soundsoal.Stop();
                deghat.Stop();
                ok1.Play();
                del.Play();
                // The 1.1 second delay lets the effect and the sounds started above begin before
                // soal3 goes.
                Destroy(soal3, 1.1f);

            }
        }
        else if (Input.GetMouseButtonDown(0))
        {
            if (mytxt != typic)
            {
                mytxt = typic1;
            }
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // Reached only on a release frame without a success. Objects named "empty" are left
            // out.
            if (mytxt != typic)
            {
                if (name_ != "empty")
                {
                    ok1.Stop();

                    // Unlike like_figur_6, score waits for both del and deghat to be silent. This
                    // keeps a mistake from being counted over the final praise sound.
                    if (!del.isPlaying && !deghat.isPlaying)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                        deghat.Play();
                    }
                    err++;
                }
            }
        }
    }
}
