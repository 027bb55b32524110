/*
 * Lets the player tick objects by clicking them, and type_ marks each object as "six", "seven" or
 * "tow". A white object turns green and raises its type's shared count; a green one turns white
 * and lowers it. The counts are static and capped at 6, 7 and 2, and clicking a white object whose
 * type is already full adds one to the stored "score" preference instead. The first click that
 * finds all three counts at their caps plays the completion effects, sets stat1 to "ok" so no
 * object reacts again, and destroys soal3 after 1.1 s.
 */
using UnityEngine;

public class count_n : MonoBehaviour
{
    public string type_;
    public static int six;
    public static int seven;

    public static int tow;
    /// <summary>
    /// It is static, so a finished puzzle locks clicks on every count_n object; Start on each
    /// instance clears it again.
    /// </summary>
    static string stat1 = "";
    public GameObject soal3;

    public AudioSource klick;

    public AudioSource ok;
    public AudioSource deghat;
    public AudioSource del;

    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation1;
    public AudioSource soundsoal;

    // Start is called before the first frame update
    void Start()
    {
        stat1 = "";
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseDown()
    {

        if (stat1 != "ok")
        {
            klick.Play();

            // The color is read once, before any branch runs. An object turned green by this click
            // still counts as white in the later checks, so it is not switched straight back.
            // Example: a white "six" runs the six block and then falls into the else below, where
            // the green checks compare the saved white and do nothing.
            Color color = GetComponent<Renderer>().material.color;

            if (color == Color.white && type_ == "six")
            {
                if (six < 6)
                {
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    GetComponent<Renderer>().material.color = Color.green;
                    six++;
                }
                else if (six == 6)
                {
                    // At the cap, ok is stopped and, unless deghat is already playing, "score"
                    // goes up by one.
                    ok.Stop();

                    if (!deghat.isPlaying)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                        deghat.Play();

                    }
                }
            }

            // This is not an else-if. The else below runs for every click except a white "seven",
            // white "six" clicks included, but its checks need type "tow" or a green color.
            if (color == Color.white && type_ == "seven")
            {
                if (seven < 7)
                {
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    GetComponent<Renderer>().material.color = Color.green;
                    seven++;
                }
                else if (seven == 7)
                {
                    ok.Stop();

                    if (!deghat.isPlaying)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                        deghat.Play();

                    }
                }
            }
            else
            {

                if (color == Color.white && type_ == "tow")
                {
                    if (tow < 2)
                    {
                        Instantiate(efect_true, transform.position, Quaternion.identity);
                        GetComponent<Renderer>().material.color = Color.green;
                        tow++;
                    }
                    else if (tow == 2)
                    {
                        ok.Stop();

                        if (!deghat.isPlaying)
                        {
                            PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                            deghat.Play();

                        }
                    }

                }

                if (color == Color.green && type_ == "six")
                {
                    if (six > 0)
                    {

                        six--;
                        GetComponent<Renderer>().material.color = Color.white;
                    }
                    else if (six == 0)
                    {
                        // A green object whose count is already 0 is only turned white, so the
                        // count never drops below zero.
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                }

                if (color == Color.green && type_ == "seven")
                {
                    if (seven > 0)
                    {

                        seven--;
                        GetComponent<Renderer>().material.color = Color.white;
                    }
                    else if (seven == 0)
                    {
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                }

                if (color == Color.green && type_ == "tow")
                {
                    if (tow > 0)
                    {

                        tow--;
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                    else if (tow == 0)
                    {
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                }


            }


        }
        // Checked on every click, even when the locked branch above was skipped; the stat1 != "ok"
        // test makes it fire once.
        if (six == 6 && seven == 7 && tow == 2 && stat1 != "ok")
        {

            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            soundsoal.Stop();
            stat1 = "ok";


            ok.Stop();
            deghat.Stop();

            del.Play();

            Destroy(soal3, 1.1f);
        }
    }
}
