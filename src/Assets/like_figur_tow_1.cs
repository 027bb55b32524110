/*
 * Handles the final drag match of the soal3 question. When the mytxt set on press equals this
 * object's typic, it spawns both effects, stops soundsoal, removes empty_ and destroys soal3 after
 * one second. Wrong releases add to the stored score.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
public class like_figur_tow_1 : MonoBehaviour {
    public static string mytxt;
    public static string mytxt_2;
    public GameObject g2;
    public GameObject g22;
    public GameObject g33;
    public GameObject soal3;
    public string typic;
    public string typic1;
    string stat;
    public AudioSource ok1;
    public AudioSource del;
    public AudioSource deghat;
    public GameObject empty_;
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject position_;
    public AudioSource soundsoal;
    void Update() {
    }
    private void OnMouseOver() {
        g2.SetActive(true);
        if (Input.GetMouseButtonUp(0)) {
            mytxt = "";
        }

        if (mytxt == typic) {
            Instantiate(efect_true, transform.position,
            Quaternion.identity);
            Instantiate(efect_gol, position_.transform.position,
            Quaternion.identity);
            soundsoal.Stop();
            g33.SetActive(false);
            g22.SetActive(false);
            Destroy(empty_);
            Destroy(soal3, 1f);
            deghat.Stop();
            del.Play();
            ok1.Play();
            // Clearing mytxt keeps the success branch from running again on the next frame the
            // pointer stays here.
            mytxt = "";
        } else if (Input.GetMouseButtonDown(0) && mytxt != typic) {
            mytxt = typic1;
        } else if (Input.GetMouseButtonUp(0) && mytxt != typic) {
            // del is stopped on every unmatched release, before the check that decides whether to
            // record a mistake.
            del.Stop();
            if (!ok1.isPlaying && !deghat.isPlaying) {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
            }

        }

    }


}
