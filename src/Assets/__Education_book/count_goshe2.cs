/*
 * Click-to-mark exercise: each object belongs to the group named by type_, and clicking toggles it
 * between white (unmarked) and green (marked). The static counters mos, chandzl and lozee track
 * marks per group across all instances. A group refuses marks past its quota (4, 5 and 4), and
 * such an extra click adds one to the saved score and plays deghat. Once all three quotas are met,
 * the clicked object spawns the effects, plays del and removes soal9 after one second.
 */
using UnityEngine;

public class count_goshe2 : MonoBehaviour
{
    public string type_;
    public static int mos=0;
    public static int chandzl=0;
    public static int lozee=0;
    /// <summary>
    /// Set to "ok" only on the object whose click completed the set; it is kept per instance, while
    /// the counters are shared.
    /// </summary>
    private string stat1;
    //-----vlue---------
    public GameObject soal9; 
    //------voice------
    public AudioSource klick; 
    public AudioSource deghat;
    public AudioSource del;
    //------effect------
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    private void OnMouseDown()
    {
        if (stat1 != "ok")
        {
        klick.Play();
        // Read once before any branch, so an object turned green in this click is not caught by a
        // green test later in the same call.
        Color kolor = GetComponent<Renderer>().material.color;
        if (kolor == Color.white && type_ == "mos" && mos < 4&& stat1 != "ok")
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            // Example: with mos at 3, a white "mos" object turns green and mos becomes 4; the next
            // white "mos" click takes the branch below instead.
            mos++;
        }
        else if (kolor == Color.white && type_ == "mos" && mos == 4)
        {
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
        if (kolor == Color.white && type_ == "chandzl" && chandzl < 5 && stat1 != "ok")
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            chandzl++;
        }
        else if (kolor == Color.white && type_ == "chandzl" && chandzl == 5)
        {
                if (!deghat.isPlaying)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                    deghat.Play();
                }
            }
        if (kolor == Color.white && type_ == "lozee" && lozee < 4&& stat1 != "ok")
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            lozee++;
        }
        else if (kolor == Color.white && type_ == "lozee" && lozee == 4)
        {
                if (!deghat.isPlaying)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                    deghat.Play();
                }
            }
            //------remove color--------
            else if (kolor == Color.green && type_ == "mos" && mos > 0)
        {
            mos--;
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "mos" && mos == 0)
        {
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "chandzl" && chandzl > 0)
        {
            chandzl--;
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "chandzl" && chandzl == 0)
        {
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "lozee" && lozee > 0)
        {
            lozee--;
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "lozee" && lozee == 0)
        {
            GetComponent<Renderer>().material.color = Color.white;
        }
        }
        //--------------Next level--------------
        if (mos == 4 && chandzl == 5 && lozee == 4 && stat1 != "ok")
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
            stat1 = "ok";
            deghat.Stop();
            del.Play();
            Destroy(soal9,1);
        }
    }
}
