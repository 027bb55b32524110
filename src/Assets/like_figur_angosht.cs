/*
 * Matches items by dragging: OnMouseOver runs every frame the pointer is over an item, a press
 * stores this item's typic1 in the static mytxt, and hovering an item whose typic equals that
 * value counts a match. Each match hides g22 and g33, shows empty_ and appends "1" to the static
 * mytxt_2; the fifth match destroys soal2 and shows soal1. A release hides g2 after 0.3 s and, on
 * a non-"empty" item with no match, adds one to the persisted "score".
 */
using System.Collections;
using UnityEngine;

public class like_figur_angosht : MonoBehaviour
{
    public string name_;
    public static string mytxt;
    public static string mytxt_2;
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal1;
    public GameObject soal2;
    public string typic;
    public string typic1;
    private string stat;

    public AudioSource ok1;
    public AudioSource del;
    public AudioSource deghat;

    public GameObject empty_;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation_4;
    public AudioSource soundsoal;

    // Update is called once per frame

    void Update()
    {

    }
    private IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);
        try { g2.SetActive(false); } catch { }
    }

    private void OnMouseOver()
    {
        if (Input.GetMouseButtonDown(0) && name_ == "empty")
        {
            try { g2.SetActive(false); } catch { }
        }
        if (Input.GetMouseButtonDown(0) && name_ != "empty") { try { g2.SetActive(true); } catch { } }
        if (Input.GetMouseButtonUp(0))
        {
            // Cleared before the comparison below, so releasing over an item never completes a
            // match in that frame.
            mytxt = "";
            try { StartCoroutine(dely()); } catch { }
        }
        if (mytxt == typic)
        {
            deghat.Stop();
            del.Stop(); ok1.Play();

            Instantiate(efect_true, transform.position, Quaternion.identity);
            g33.SetActive(false);
            g22.SetActive(false);
            empty_.SetActive(true);
            mytxt_2 += "1";
            mytxt = "";
            // mytxt_2 is shared by all items, so "11111" means five matches in total across them;
            // nothing in this class resets it.
            if (mytxt_2 == "11111")
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
                soundsoal.Stop();

                deghat.Stop(); del.Play(); ok1.Play();
                Destroy(soal2);

                soal1.SetActive(true);
            }
            return;
        }
        else
        {
            if (Input.GetMouseButtonDown(0) && mytxt != typic)
            {
                mytxt = typic1;
            }
            else if (Input.GetMouseButtonUp(0) && mytxt != typic && name_ != "empty" && !ok1.isPlaying && !deghat.isPlaying)
            {
                // ok1 or deghat still playing blocks the penalty, so a release right after a match
                // or a previous mistake adds nothing.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);

                deghat.Play();
            }
        }
    }
}
