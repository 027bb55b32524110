/*
 * Drives one drag-to-place step: while the pointer is over this object, a press stores typic1 in
 * the static mytxt, and hovering an instance whose typic equals mytxt completes the step.
 * Completion swaps numberkhalee for numberasl, clears both static strings, spawns effects here and
 * at soal2, destroys soal2 after one second and shows soal3. tartib sets which of point3 to point5
 * are shown while hovering, and points_ decides whether hovering wipes mytxt.
 */
using System.Collections;
using UnityEngine;

public class number_five_ : MonoBehaviour
{
    public static string mytxt = "";
    public static string mytxt_2 = "";
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal2;
    public GameObject soal3;
    public string typic;
    public string typic1;
    private string stat;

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

    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.1f);
        point3.SetActive(false);
        point4.SetActive(true);
        point5.SetActive(false);
    }

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnMouseOver()
    {
        if (tartib == "2")
        {
            point3.SetActive(true);
            point5.SetActive(true);
        }
        if (tartib == "3")
        {
            point4.SetActive(false);
        }
        // An instance with points_ false clears mytxt on every hovered frame, so passing over it
        // cancels a value set by an earlier press.
        if (!points_)
        {
            mytxt = "";
        }

        g2.SetActive(true);
        if (mytxt == typic)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            g33.SetActive(false);
            g22.SetActive(false);
            mytxt = "";
            mytxt_2 = "";
            numberasl.SetActive(true);
            numberkhalee.SetActive(false);
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, soal2.transform.position, Quaternion.identity);

            deghat.Stop(); del.Play();
            Destroy(soal2, 1f);
            soal3.SetActive(true);
            return;
        }
        else
        {
            if (Input.GetMouseButtonDown(0) && mytxt != typic)
            {
                mytxt = typic1;
            }
            else if (Input.GetMouseButtonUp(0) && mytxt != typic)
            {
                // A release does not clear mytxt here; 0.1 s later it only resets the markers to
                // point4 alone.
                StartCoroutine(dely());
            }
        }
    }
}
