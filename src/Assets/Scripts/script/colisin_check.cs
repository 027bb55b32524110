/*
 * Scores a finished round when something enters this trigger: it reads the saved "score"
 * preference and picks one of three outcomes. A score of 20 or less gives "tala", 21 to 25 gives
 * "silver", and anything higher gives "empty". The outcome is stored in PlayerPrefs under the key
 * held in levestar. Each outcome plays sounds, spawns star effects and starts timed coroutines.
 * After one second these swap the star images, and after ten seconds tabloo shows the next/try
 * buttons. The fields tbl and noefect are set before their coroutines start and are only read once
 * those coroutines wake.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class colisin_check : MonoBehaviour
{

    /// <summary>
    /// Read by dely_efect after its one-second wait: true shows both efect_true objects, false
    /// shows only efect_true.
    /// </summary>
    bool noefect;
    int score;
    public GameObject btn_;
    public GameObject tik_1, tik_2, tik_3, efect_true, efect_true1;
    public GameObject efect_star_star;
    public GameObject ponit_star_star;
    public GameObject ponit_star_star1;
    public GameObject point_star_end;
    public GameObject point_star_end1;
    public GameObject posation_;
    public GameObject start_tala, start_silver;
    public GameObject imgstarttala, imgstarsilver, imgstarkhalee;
    public AudioSource ok1, afrin, neyaz, darhad_entezar;
    public GameObject next_;
    public GameObject try_;
    /// <summary>
    /// Outcome code "1", "2" or "3", read by tabloo ten seconds later, so a second trigger inside
    /// that window overwrites it first.
    /// </summary>
    string tbl;
    public string levestar;

    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        // Both buttons stay hidden until tabloo runs, ten seconds after entry.
        next_.SetActive(false);
        try_.SetActive(false);
        try
        {
            btn_.SetActive(true);
            // A missing key yields 0, which takes the first branch.
            score = PlayerPrefs.GetInt("score", 0);

            if (score <= 20)
            {
                // The "tala" branch writes 30 and the silver branch writes 20; the empty branch
                // does not write "shoot", so any earlier value stays.
                PlayerPrefs.SetInt("shoot", 30);
                PlayerPrefs.SetString(levestar, "tala");
                start_tala.SetActive(true);
                tbl = "1";
                // The isPlaying check keeps this clip from restarting if it is already playing,
                // while ok1 always restarts.
                if (afrin.isPlaying == false)
                {
                    afrin.Play();
                }
                ok1.Play();
                Instantiate(efect_star_star, ponit_star_star.transform.position, Quaternion.identity);
                // deltala hides start_tala and dely switches to the gold image, both after one
                // second.
                StartCoroutine(deltala());
                StartCoroutine(dely());
                // This must be set before dely_efect starts because that coroutine reads it only
                // after waiting.
                noefect = true;
                StartCoroutine(dely_efect());
                tik_1.SetActive(true);
                StartCoroutine(tabloo());
            }
            else if (score > 20 && score <= 25)
            {
                PlayerPrefs.SetInt("shoot", 20);
                PlayerPrefs.SetString(levestar, "silver");
                ok1.Play();
                if (darhad_entezar.isPlaying == false)
                {
                    darhad_entezar.Play();

                }
                start_silver.SetActive(true);
                Instantiate(efect_star_star, ponit_star_star1.transform.position, Quaternion.identity);
                StartCoroutine(delsilver());
                StartCoroutine(dely_silver());
                noefect = false;
                StartCoroutine(dely_efect());
                tik_2.SetActive(true);
                tbl = "2";
                StartCoroutine(tabloo());
            }
            else if (score > 25)
            {
                // The empty outcome swaps the star images at once and starts only tabloo, with no
                // one-second effects.
                PlayerPrefs.SetString(levestar, "empty");
                if (neyaz.isPlaying == false)
                {

                    neyaz.Play();
                }
                tik_3.SetActive(true);
                tbl = "3";
                imgstarkhalee.SetActive(true);
                imgstarttala.SetActive(false);
                imgstarsilver.SetActive(false);
                StartCoroutine(tabloo());
            }
        }
        catch
        {

        }
    }

    /// <summary>
    /// After one second it restarts ok1 from the beginning, spawns the star effect at
    /// point_star_end and leaves only the gold image visible.
    /// </summary>
    IEnumerator dely()
    {
        yield return new WaitForSeconds(1);
        ok1.Stop();
        ok1.Play();
        Instantiate(efect_star_star, point_star_end.transform.position, Quaternion.identity);
        imgstarttala.SetActive(true);
        imgstarsilver.SetActive(false);
        imgstarkhalee.SetActive(false);
    }
    /// <summary>
    /// This is the silver counterpart of dely: it uses point_star_end1 and leaves only the silver
    /// image visible.
    /// </summary>
    IEnumerator dely_silver()
    {
        yield return new WaitForSeconds(1);
        ok1.Stop();
        ok1.Play();
        Instantiate(efect_star_star, point_star_end1.transform.position, Quaternion.identity);
        imgstarttala.SetActive(false);
        imgstarsilver.SetActive(true);
        imgstarkhalee.SetActive(false);
    }
    IEnumerator dely_efect()
    {
        yield return new WaitForSeconds(1);
        if (noefect == true)
        {
            efect_true.SetActive(true);
            efect_true1.SetActive(true);
        }
        else if (noefect == false)
        {
            efect_true.SetActive(true);

        }
    }
    /// <summary>
    /// After ten seconds: "1" shows next only, "2" shows both buttons and "3" shows try only; any
    /// other tbl leaves both hidden.
    /// </summary>
    IEnumerator tabloo()
    {
        yield return new WaitForSeconds(10);
        ok1.Stop();
        ok1.Play();
        if (tbl == "1")
        {
            next_.SetActive(true);
            try_.SetActive(false);
        }
        else if (tbl == "2")
        {
            next_.SetActive(true);
            try_.SetActive(true);
        }
        else if (tbl == "3")
        {
            next_.SetActive(false);
            try_.SetActive(true);
        }



    }
    /// <summary>
    /// Hides start_tala one second after OnTriggerEnter2D shows it, so it only flashes.
    /// </summary>
    IEnumerator deltala()
    {
        yield return new WaitForSeconds(1);
        start_tala.SetActive(false);
    }
    IEnumerator delsilver()
    {
        yield return new WaitForSeconds(1);
        start_silver.SetActive(false);
    }
}
