/*
 * Does the same click-to-toggle counting as count_n for the types "tree", "five" and "on", capped
 * at 3, 5 and 1. A white object turns green and raises the shared static count, a green one turns
 * white and lowers it, and clicking a white object of a full type adds one to the stored "score"
 * preference. When all three counts reach their caps, the click plays the completion effects,
 * destroys soal3_1 at once and activates soal3_2.
 */
using UnityEngine;

public class count_number : MonoBehaviour
{
    public string type_;
    public static int tree;
    public static int five;
    public static int on;
    /// <summary>
    /// This is an instance field that is never reset. Setting it to "ok" blocks toggling only on
    /// the object clicked at completion; other objects still react.
    /// </summary>
    string stat1 = "";
    public GameObject soal3_1;
    public GameObject soal3_2;

    public AudioSource klick;

    public AudioSource ok;
    public AudioSource deghat;
    public AudioSource del;

    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation1;

    // Start is called before the first frame update
    void Start()
    {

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

            // Read once before the branches, so a color change made by this click cannot set off
            // the opposite branch in the same click. Example: a white "tree" turned green is still
            // white to the green checks.
            Color color = GetComponent<Renderer>().material.color;

            if (color == Color.white && type_ == "tree")
            {
                if (tree < 3)
                {
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    GetComponent<Renderer>().material.color = Color.green;
                    tree++;
                }
                else if (tree == 3)
                {
                    ok.Stop();

                    if (!deghat.isPlaying)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                        deghat.Play();

                    }
                }
            }

            // This is not an else-if, so the else runs for every click except a white "five"; its
            // checks still need a matching type or a green color.
            if (color == Color.white && type_ == "five")
            {
                if (five < 5)
                {
                    Instantiate(efect_true, transform.position, Quaternion.identity);
                    GetComponent<Renderer>().material.color = Color.green;
                    five++;
                }
                else if (five == 5)
                {
                    ok.Stop();

                    if (!deghat.isPlaying && !deghat.isPlaying)
                    {
                        PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                        deghat.Play();

                    }
                }
            }
            else
            {

                if (color == Color.white && type_ == "on")
                {
                    if (on < 1)
                    {
                        Instantiate(efect_true, transform.position, Quaternion.identity);
                        GetComponent<Renderer>().material.color = Color.green;
                        on++;
                    }
                    else if (on == 1)
                    {
                        ok.Stop();

                        if (!deghat.isPlaying)
                        {
                            PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                            deghat.Play();

                        }
                    }

                }

                if (color == Color.green && type_ == "tree")
                {
                    if (tree > 0)
                    {

                        tree--;
                        GetComponent<Renderer>().material.color = Color.white;
                    }
                    else if (tree == 0)
                    {
                        // If the object is green but the count is already 0, only the color is
                        // reset, so the count never goes negative.
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                }

                if (color == Color.green && type_ == "five")
                {
                    if (five > 0)
                    {

                        five--;
                        GetComponent<Renderer>().material.color = Color.white;
                    }
                    else if (five == 0)
                    {
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                }

                if (color == Color.green && type_ == "on")
                {
                    if (on > 0)
                    {
                        on--;
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                    else if (on == 0)
                    {
                        GetComponent<Renderer>().material.color = Color.white;

                    }
                }


            }


        }
        // Unlike count_n there is no stat1 test here, so this block runs on every click that finds
        // all three counts at their caps.
        if (tree == 3 && five == 5 && on == 1)
        {

            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
            stat1 = "ok";


            ok.Stop();
            deghat.Stop();

            del.Play();

            // soal3_1 goes right away, with no delay, and soal3_2 appears in the same click.
            Destroy(soal3_1);
            soal3_2.SetActive(true);
        }
    }
}
