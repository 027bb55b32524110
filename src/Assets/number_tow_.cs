/*
 * Uses the same point-path scheme as number_on_, with mytxt static to this class, and finishes on
 * an object whose tartib is "4". Success plays tow, destroys soal1 after one second and shows
 * soal3. It also manages point3: hovering an object whose tartib is "2" hides it, and a release
 * without a match starts dely, which shows it again 0.1 s later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class number_tow_ : MonoBehaviour {
    public static string mytxt="";
    public static string mytxt_2="";
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal1;
    public GameObject soal3;
    public string typic;
    public string typic1;
    string stat;
    public AudioSource ok1;
    public AudioSource tow;
    public AudioSource deghat;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject numberasl;
    public GameObject numberkhalee;
    public GameObject point3;
    public bool points_;
    public string tartib;
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.1f);
        point3.SetActive(true);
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
            // Checked on every frame of hovering, so point3 stays hidden for as long as the
            // pointer is over this object.
            point3.SetActive(false);
        }
        if (points_ == false)
        {
            mytxt = "";

        }
        g2.SetActive(true);
        // Both conditions are needed: a matching typic on an object whose tartib is not "4" falls
        // through to the press and release cases.
        if (mytxt == typic && tartib == "4")
        {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            g33.SetActive(false);
            g22.SetActive(false);
            mytxt = "";
            mytxt_2 = "";
            numberasl.SetActive(true);
            numberkhalee.SetActive(false);
            Instantiate(efect_true, transform.position,
                Quaternion.identity);
            Instantiate(efect_gol, soal1.transform.position,
                Quaternion.identity);
            deghat.Stop();
            tow.Play();
            ok1.Play();
            Destroy(soal1,1f);
            soal3.SetActive(true);




        }
        else if (Input.GetMouseButtonDown(0) && mytxt != typic)
        {
            mytxt = typic1;
        }
        else if (Input.GetMouseButtonUp(0) && mytxt != typic)
        {
            // Because of the delay, point3 reappears only after the release frame has passed.
            StartCoroutine(dely());
        }

    }

}
