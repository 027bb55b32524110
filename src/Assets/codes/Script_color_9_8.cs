/*
 * Runs a click-to-colour task with red, green and yellow choices. Palette objects ("colors") set
 * the static Color_ and c, and "apl" targets paint themselves with c when Color_ matches their
 * type_2. The static count_ counts painted targets across all instances. Wrong picks on white or
 * already painted targets add one to the saved "score" while deghat is silent. The finishing click
 * either replaces soal_8_1 with soal_8_2 or removes soal8.
 */
using UnityEngine;

public class Script_color_9_8 : MonoBehaviour
{
    public string numbers_;
    public GameObject soal8, soal_8_1, soal_8_2;
    public string type_1, type_2;
    public static string noe, Color_, stat_ = "false";
    public static int count_ = 0;
    public AudioSource deghat, ok1, del;
    public static Color c;
    public GameObject efect_true, efect_gol, position_;
    public AudioSource sounsoal8_1,sounsoal8_2;
    // Use this for initialization
    void Start()
    {
       

    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown()
    {
        // Sampled before any repaint, because white marks a target that has not been painted yet.
        Color a = GetComponent<Renderer>().material.color;
        if (type_1 == "colors")
        {
            if (type_2 == "red")
            {
                Color_ = "red"; c = Color.red;
            }
            else if (type_2 == "green")
            {
                Color_ = "green"; c = Color.green;
            }
            else if (type_2 == "yellow")
            {
                Color_ = "yellow"; c = Color.yellow;
            }
        }

        else if (type_1 == "apl" && Color_ == type_2 && a == Color.white && count_ < 7)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            ok1.Play();
            deghat.Stop();
            // After this repaint, a later click with the same colour matches no branch, so each
            // target adds to count_ only once.
            GetComponent<Renderer>().material.color = c;
            count_++;
        }
        else if (type_1 == "apl" && Color_ != type_2 && a == Color.white && count_ < 7)
        {
            ok1.Stop();
            if (!deghat.isPlaying)
            {
                if (!deghat.isPlaying)
                {

                    // Because of the deghat.isPlaying guard, only one point is added per playback,
                    // however many wrong clicks arrive.
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                    deghat.Play();
                }
            }
        }
        else if (type_1 == "apl" && Color_ != type_2 && a == Color.white && count_ == 7)
        {
            // Wrong picks are still scored after seven targets are painted, up until the finishing
            // click.
            ok1.Stop();
            if (!deghat.isPlaying)
            {
                if (!deghat.isPlaying)
                {

                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                    deghat.Play();
                }
            }
        }
        else if (type_1 == "apl" && Color_ != type_2 && a != Color.white && count_ == 7)
        {
            ok1.Stop();
            if (!deghat.isPlaying)
            {
                if (!deghat.isPlaying)
                {

                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                    deghat.Play();
                }
            }

        }
        else if (type_1 == "apl" && Color_ != type_2 && a != Color.white && count_ < 7)
        {
            ok1.Stop();
            if (!deghat.isPlaying)
            {
                if (!deghat.isPlaying)
                {

                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                    deghat.Play();
                }
            }

        }
        else if (type_1 == "apl" && Color_ == type_2 && a == Color.white && count_ == 7)
        {
            // Taken on the eighth correct click, because the seven earlier ones have raised count_
            // from 0 to 7.
            if (numbers_ == "1")
            {
                Instantiate(efect_gol, position_.transform.position, Quaternion.identity); GetComponent<Renderer>().material.color = c;
                // Switches the instruction sound from the first part to the second as soal_8_2 is
                // shown.
                sounsoal8_1.Stop();
                sounsoal8_2.Play();
                ok1.Play();
                del.Play();
                deghat.Stop();
                Destroy(soal_8_1);
                soal_8_2.SetActive(true);
               // count_ and Color_ are cleared so the second part counts from zero with no colour
               // selected.
               count_ = 0; Color_ = "";
            }
            else if (numbers_ == "2")
            {
                
                Instantiate(efect_gol, position_.transform.position, Quaternion.identity); GetComponent<Renderer>().material.color = c;
                sounsoal8_2.Stop(); 
                // The one-second delay keeps soal8 in place while the goal effect and sounds
                // start.
                ok1.Play(); del.Play(); deghat.Stop(); Destroy(soal8, 1f);count_ = 0; Color_ = "";
            }
        }

    }
}
