/*
 * Handles clicks on the choices of a question with three parts, shown one at a time as soal9_1,
 * soal9_2 and soal9_3. The static count_1, shared by every choice, holds how many parts are done;
 * one correct click per part removes that choice, plays praise and moves on, and the third
 * destroys soal9 after one second. A wrong click stops afrinbeto and, unless deghat is still
 * playing, adds one to the persisted "score".
 */
using UnityEngine;

public class sanjab_select : MonoBehaviour
{
    public string name_;

    /// <summary>
    /// count is only ever set to 0 in this class and every branch requires 0, so count_1 alone
    /// picks the branch.
    /// </summary>
    public static int count;
    public static int count_1;

    public AudioSource ok1;
    public AudioSource deghat;
    public AudioSource afrinbeto;

    public GameObject soal9_1;
    public GameObject soal9_2;
    public GameObject soal9_3;
    public GameObject soal9;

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


        if (name_ == "true" && count == 0 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            deghat.Stop(); ok1.Play(); afrinbeto.Play();
            count = 0;
            count_1 = count_1 + 1;
            Destroy(gameObject);
            soal9_1.SetActive(false);
            soal9_2.SetActive(true);
        }
        else if (name_ == "true" && count == 0 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            deghat.Stop(); ok1.Play();
            count = 0;
            count_1 = count_1 + 1;

            Destroy(gameObject);
            soal9_2.SetActive(false);
            soal9_3.SetActive(true);
        }
        else if (name_ == "true" && count == 0 && count_1 == 2)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position, Quaternion.identity);
            soundsoal.Stop();

            deghat.Stop(); ok1.Play(); afrinbeto.Play();
            count = 0;
            count_1 = count_1 + 1;

            Destroy(gameObject);
            Destroy(soal9, 1f);
        }
        // Correct branches don't return, but this test is false for them; once count_1 reaches 3,
        // correct clicks run no branch at all.
        if (name_ != "true")
        {
            afrinbeto.Stop();
            if (!deghat.isPlaying)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }
        }
        
    }
}
