/*
 * Links objects through the shared static string mytxt. Pressing the left button over an object
 * whose typic differs from mytxt stores that object's typic1. Later, hovering an object with
 * tartib "5" whose typic equals mytxt completes a stage picked by number_: "7" moves from soal1 to
 * soal2, "8" from soal2 to soal3, and "9" ends with soal3. Each completion shows numberasl, hides
 * numberkhalee and g33, and plays a matching sound. Objects with tartib "2" or "3" switch the
 * point markers while hovered, and a release restores them after 0.1 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class number_seven_ : MonoBehaviour
{

    public string number_;
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal1;
    public GameObject soal2;
    public GameObject soal3;
    /// <summary>
    /// It is static, so every number_seven_ instance sees the value left by the last press. A press
    /// clears it and so does any completion.
    /// </summary>
    public static string mytxt = "";
    public static string mytxt_2 = "";
    public string kodom;
    public string typic;
    public string typic1;
    string stat = "";
    public AudioSource ok1;
    public AudioSource del;
    public AudioSource deghat;

    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject numberasl;
    public GameObject numberkhalee;

    public GameObject point3;
    public GameObject point4;
    public GameObject point5;
    public bool points_;
    public string tartib;

    public AudioSource haft;
    public AudioSource hasht;
    public AudioSource noh;
    public AudioSource soundsoal;

    IEnumerator haft_()
    {
        yield return new WaitForSeconds(.3f);

        haft.Play();


    }
    IEnumerator hasht_()
    {
        yield return new WaitForSeconds(.3f);

        hasht.Play();


    }
    IEnumerator noh_()
    {
        yield return new WaitForSeconds(.3f);

        Instantiate(efect_true, transform.position, Quaternion.identity);
        Instantiate(efect_gol, soal3.transform.position, Quaternion.identity);
        del.Play();

        ok1.Play();


    }

    IEnumerator dely()
    {
        yield return new WaitForSeconds(.1f);
        point3.SetActive(false); point4.SetActive(true); point5.SetActive(false);


    }


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }


    /// <summary>
    /// Runs every frame while the cursor is over this object's collider. A press clears mytxt and
    /// shows g2 before any other check in that frame.
    /// </summary>
    private void OnMouseOver()
    {

        if (Input.GetMouseButtonDown(0))
        {
            mytxt = "";

            g2.SetActive(true);
        }


        if (tartib == "2")
        {
            point3.SetActive(true); point5.SetActive(true);
        }
        if (tartib == "3")
        {
            point4.SetActive(false);
        }
        // With points_ false, this object wipes mytxt on every hovered frame, so passing over it
        // breaks any link in progress.
        if (points_ == false)
        {
            mytxt = "";
        }


        // Only objects with tartib "5" can complete a stage, and only when the stored value equals
        // their typic.
        if (mytxt == typic && tartib == "5")
        {

            if (number_ == "7")
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                g33.SetActive(false);
                mytxt = "";
                mytxt_2 = "";
                numberasl.SetActive(true);
                numberkhalee.SetActive(false);

                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, soal1.transform.position, Quaternion.identity);
                deghat.Stop();


                ok1.Play();
                soundsoal.Stop();



                // haft plays 0.3 s later through haft_, after ok1.
                StartCoroutine(haft_());

                // soal1 goes after 1 s, while soal2 is shown at once.
                Destroy(soal1, 1f);
                soal2.SetActive(true);
            }
            else if (number_ == "8")
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                g33.SetActive(false);
                mytxt = "";
                mytxt_2 = "";
                numberasl.SetActive(true);
                numberkhalee.SetActive(false);


                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, soal2.transform.position, Quaternion.identity);
                deghat.Stop();


                ok1.Play();
                soundsoal.Stop();


                StartCoroutine(hasht_());

                Destroy(soal2, 1f);
                soal3.SetActive(true);
            }
            else if (number_ == "9")
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                g33.SetActive(false);
                mytxt = "";
                mytxt_2 = "";
                numberasl.SetActive(true);
                numberkhalee.SetActive(false);


                deghat.Stop();

                soundsoal.Stop();

                noh.Play();


                // noh_ waits 0.3 s, then spawns effects at soal3 and plays del and ok1. This is
                // before the 1 s destroy below, so soal3 still exists when its position is read.
                StartCoroutine(noh_());

                Destroy(soal3, 1f);
            }
        }
        else
        {
            if (Input.GetMouseButtonDown(0) && mytxt != typic)
            {
                // A press on a non-matching object stores its typic1 for other objects to compare
                // against.
                mytxt = typic1;
            }
            else if (Input.GetMouseButtonUp(0) && mytxt != typic)
            {

                // A release on a non-matching object resets the markers after 0.1 s through dely:
                // point4 on, point3 and point5 off.
                StartCoroutine(dely());

            }
        }
    }

}
