/*
 * Handles clicks on answer items in a two-stage pick exercise. Items whose name_ is "true" are
 * correct, and each correct click destroys the item. The shared count tracks picks within a stage,
 * and count_1 tracks the stage. Three correct picks finish stage 0 and swap soal7_1 for soal7_2.
 * Three more stop soundsoal and destroy soal7 after 1.1 seconds. Any other item records a mistake.
 */
using UnityEngine;
using UnityEngine.UI;

public class select_toote_ : MonoBehaviour
{
    public string name_;
    /// <summary>
    /// Static picks so far in the stage. Values 0 and 1 increment, and the third pick finds 2 and
    /// completes.
    /// </summary>
    public static int count;
    /// <summary>
    /// Static stage index. It moves from 0 to 1 once and is not reset in this class.
    /// </summary>
    public static int count_1;
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;
    public GameObject soal7;
    public GameObject soal7_1;
    public GameObject soal7_2;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation_4;
    public static int coli;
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
        if (name_ == "true" && count < 2 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            // Destroy is deferred to the end of the frame, so pook.Play and the count update below
            // still run.
            Destroy(gameObject, 0f);
            pook.Play();
            count += 1;
        }
        else if (name_ == "true" && count == 2 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            count_1 += 1;
            Destroy(gameObject, 0f);
            soal7_1.SetActive(false);
            soal7_2.SetActive(true);

        }
        else if (name_ == "true" && count < 2 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Destroy(gameObject, 0f);
            pook.Play();
            count += 1;
        }
        else if (name_ == "true" && count == 2 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject, 0f);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            Destroy(soal7, 1.1f);
        }
        else if (name_ != "true")
        {
            // A wrong pick stops the praise sound. score rises only when deghat is not already
            // playing.
            afrinbeto.Stop();
            if (!deghat.isPlaying)
            {

                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }

        }
    }



}
