/*
 * Drag-to-match pair: pressing on an object stores its typic1 in the static mytxt. While the
 * button stays held, hovering over an object whose typic equals mytxt counts as a match; that
 * hides g22 and g33, plays the success sounds and swaps soal1_1 for soal1_2. Releasing the button
 * clears mytxt, so a release that came without a match adds one to the saved score.
 */
using UnityEngine;

public class like_figur_on : MonoBehaviour
{
    public static string mytxt;
    public static string mytxt_2;
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    //-----------------------------------------------------
    public GameObject soal1_1;
    public GameObject soal1_2;
    //-----------------------------------------------------
    public string typic;
    public string typic1;
    //-----------------------------------------------------
    string stat;
    //-----------------------------------------------------
    public AudioSource ok1;
    public AudioSource del;
    public AudioSource deghat;
    //-----------------------------------------------------
    public GameObject efect_true;
    public GameObject efect_gol;
    //-----------------------------------------------------
    void Update()
    {
    }
    void OnMouseOver()
    {
            g2.SetActive(true);

        // Cleared before the comparison below, so the release frame itself counts as a miss unless
        // typic is empty.
        if (Input.GetMouseButtonUp(0)) 
        {
            mytxt = "";
        }
        if (mytxt == typic)
        {
            g33.SetActive(false);
            g22.SetActive(false);
            Instantiate(efect_true, transform.position, Quaternion.identity);
            deghat.Stop();
            del.Play();
            ok1.Play();
            soal1_1.SetActive(false); 
            soal1_2.SetActive(true);
        }
        else
        {
            if (Input.GetMouseButtonDown(0) && mytxt != typic)
            {
                mytxt = typic1;
            }
            else if (Input.GetMouseButtonUp(0) && mytxt != typic && !ok1.isPlaying && !ok1.isPlaying && !deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
    }
}
