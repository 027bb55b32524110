/*
 * Click-to-mark exercise with quotas: objects of type "gorg" may be marked twice, and "ahoo" and
 * "pazan" once each, counted in static fields shared by all instances. Clicking a white object
 * under its quota turns it green and spawns the success effect; clicking a green one turns it
 * white and lowers the count. A white click past a quota stops ok and adds one to the saved score.
 * When all three quotas are met, the clicked object plays del, stops the other sounds, removes
 * soal6 after a second and resets the counters.
 */
using UnityEngine;

public class color_g3_lev2 : MonoBehaviour
{
    public string type_;
    public static int gorg=0;
    public static int ahoo=0;
    public static int pazan=0;
    private string stat1;
    //-----vlue---------
    public GameObject soal6; 
    //------voice------
    public AudioSource klick; 
    public AudioSource ok; 
    public AudioSource deghat;
    public AudioSource del;
    //------effect------
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    public AudioSource soundsoal;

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
        // stat1 is per instance and set only on the object whose click completed the set, so only
        // that object ignores later clicks.
        if(stat1 != "ok")
        {
        klick.Play();
        Color kolor = GetComponent<Renderer>().material.color;
      if(kolor == Color.white &&  type_ == "gorg" && gorg<2)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            gorg++;
        }
      else if (kolor == Color.white &&  type_ == "gorg" && gorg ==2)
        {
            // ok is stopped before the warning, so it no longer plays under it.
            ok.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
        if (kolor == Color.white && type_ == "ahoo" && ahoo < 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            ahoo++;
        }
        else if (kolor == Color.white && type_ == "ahoo" && ahoo == 1)
        {
            ok.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
        if (kolor == Color.white && type_ == "pazan" && pazan < 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            pazan++;
        }
        else if (kolor == Color.white && type_ == "pazan" && pazan == 1)
        {
            ok.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
        //------remove color--------
        else if (kolor == Color.green && type_ == "gorg" && gorg >0)
        {
            gorg--;
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "gorg" && gorg == 0)
        {
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "ahoo" && ahoo > 0)
        {
            ahoo--;
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "ahoo" && ahoo == 0)
        {
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "pazan" && pazan > 0)
        {
            pazan--;
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if (kolor == Color.green && type_ == "pazan" && pazan == 0)
        {
            GetComponent<Renderer>().material.color = Color.white;
        }
        }
        //--------------Next level--------------
        if (gorg == 2 && ahoo == 1 && pazan == 1 )
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
            soundsoal.Stop();
            stat1 = "ok";
            ok.Stop();
            deghat.Stop();
            del.Play();
            Destroy(soal6,1);
            gorg = 0;
            ahoo = 0;
            pazan = 0;
        }
    }
}
