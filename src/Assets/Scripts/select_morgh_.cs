/*
 * Handles clicks on answer items in a two-stage pick exercise. Items whose name_ is "true" are
 * correct: each click destroys the item, and the shared count tracks picks within a stage while
 * count_1 tracks the stage. Two correct picks finish stage 0, swapping soal4_1 for soal4_2. Two
 * more finish stage 1, stopping soundsoal and destroying soal4 after 1.1 seconds. Clicking any
 * other item records a mistake.
 */
using UnityEngine;
using UnityEngine.UI;

public class select_morgh_ : MonoBehaviour
{
    public string name_;
    /// <summary>
    /// Static picks made in the current stage: 0 or 1, reset on each stage's second pick.
    /// </summary>
    public static int count;
    /// <summary>
    /// Static stage index: 0 for the first stage, 1 afterwards. It is never reset here, so later
    /// true clicks use the stage-1 branches.
    /// </summary>
    public static int count_1;
    public AudioSource pook;
    public AudioSource deghat;
    public AudioSource afrinbeto;
    public GameObject soal4_1;
    public GameObject soal4_2;
    public GameObject soal4;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation_4;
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
        if (name_ == "true" && count < 1 && count_1 == 0)
        {
            // Unity defers Destroy until the end of the frame, so the lines after it still run and
            // the effect is still placed at this item's position.
            Destroy(gameObject, 0f);
            Instantiate(efect_true, transform.position, Quaternion.identity);
            pook.Play();
            count += 1;
        }
        else if (name_ == "true" && count == 1 && count_1 == 0)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            count_1 += 1;
            Destroy(gameObject, 0f);
            soal4_1.SetActive(false);
            soal4_2.SetActive(true);

        }
        else if (name_ == "true" && count < 1 && count_1 == 1)
        {
            Destroy(gameObject, 0f);
            Instantiate(efect_true, transform.position, Quaternion.identity);
            pook.Play();
            count += 1;
        }
        else if (name_ == "true" && count == 1 && count_1 == 1)
        {
            Instantiate(efect_true, transform.position, Quaternion.identity);
            Instantiate(efect_gol, posation_4.transform.position, Quaternion.identity);
            soundsoal.Stop();
            Destroy(gameObject, 0f);
            deghat.Stop();
            pook.Play();
            afrinbeto.Play();
            count = 0;
            Destroy(soal4, 1.1f);
        }
        else if (name_ != "true")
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
