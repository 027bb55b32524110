/*
 * Counts objects tagged "bloot" that drop into two trigger zones, one set to "right" and one to
 * "left", and shows one marker for each accepted drop. Both zones share the static counters sl and
 * sr, so each zone's branches depend on how far the other zone has got. The right zone takes up to
 * seven drops and the left up to six. Whichever zone gets its last drop while the other is already
 * full plays the completion effects and removes soal5. A drop into a full zone while the other is
 * not full adds one to the stored "score" preference instead.
 */
using UnityEngine;

public class arabe_gosht : MonoBehaviour
{
    /// <summary>
    /// Picks the branch in OnTriggerEnter2D. Only the exact strings "right" and "left" do anything;
    /// any other value ignores every trigger.
    /// </summary>
    public string jahat;
    public GameObject soal5;



    /// <summary>
    /// Markers for the right zone, shown in order: br1 on the first accepted drop up to br7 on the
    /// seventh. The bl fields below do the same for the left zone, bl1 to bl6.
    /// </summary>
    public GameObject br1;
    public GameObject br2;
    public GameObject br3;
    public GameObject br4;
    public GameObject br5;
    public GameObject br6;
    public GameObject br7;

    public GameObject bl1;
    public GameObject bl2;
    public GameObject bl3;
    public GameObject bl4;
    public GameObject bl5;
    public GameObject bl6;
    /// <summary>
    /// Drops the right zone has accepted, 0 to 7. It is static, so every arabe_gosht instance reads
    /// and writes the same value, and nothing in this class resets it.
    /// </summary>
    public static int sl;
    /// <summary>
    /// Drops the left zone has accepted, 0 to 6. It is static and shared in the same way as sl.
    /// </summary>
    public static int sr;
    /// <summary>
    /// ok1 plays on every accepted drop, afrinbeto only on completion, and deghat on a drop into a
    /// full zone; deghat.isPlaying also blocks a second score increment while it sounds.
    /// </summary>
    public AudioSource ok1;
    public AudioSource afrinbeto;
    public AudioSource deghat;

    /// <summary>
    /// efect_true spawns at this zone's position on every accepted drop; efect_gol spawns at
    /// posation1 only on completion.
    /// </summary>
    public GameObject efect_true;
    public GameObject efect_gol;
    public GameObject posation1;
    public AudioSource soundsoal;


    /// <summary>
    /// Every branch needs the tag "bloot", so other colliders are ignored. Branches are chosen only
    /// by the shared counts, so the order of drops across the two zones decides which zone
    /// completes the puzzle.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {

        if (jahat == "right")
        {
            // Right zone while the left is not yet full (sr below 6): each drop shows the next br
            // marker and raises sl, and the seventh drop leaves sl at 7 to wait for the left zone.
            if (other.CompareTag("bloot") && sl == 0 && sr < 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                ok1.Play();
                sl++;

                br1.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 1 && sr < 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br2.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 2 && sr < 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br3.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 3 && sr < 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br4.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 4 && sr < 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br5.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 5 && sr < 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br6.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 6 && sr < 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br7.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 0 && sr == 6)
            {
                // Same steps once the left zone is full (sr == 6), for sl 0 to 5; the seventh drop
                // goes to the completion branch below.
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br1.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 1 && sr == 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br2.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 2 && sr == 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br3.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 3 && sr == 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br4.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 4 && sr == 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br5.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 5 && sr == 6)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);

                ok1.Play();
                sl++;

                br6.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sl == 6 && sr == 6)
            {
                // Completion from the right, where sl is not raised and stays at 6. Example: six
                // left drops first set sr to 6, right drops one to six then move sl from 0 to 6,
                // and right drop seven lands here.
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
                soundsoal.Stop();


                ok1.Play();
                afrinbeto.Play();

                br7.SetActive(true);
                // soal5 stays for one more second after the completing drop.
                Destroy(soal5, 1f);

            }
            else if (other.CompareTag("bloot") && sl == 7 && sr < 6 && !deghat.isPlaying)
            {
                // A drop into the full right zone before the left is full adds one to "score".
                // While deghat is still playing, further drops are ignored, so a quick burst
                // counts once.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();

            }
        }
        else if (jahat == "left")
        {
            // Left zone while the right is not yet full (sl below 7): each drop raises sr and
            // shows the next bl marker, and the sixth drop leaves sr at 6.
            if (other.CompareTag("bloot") && sr == 0 && sl < 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();


                bl1.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 1 && sl < 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();

                bl2.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 2 && sl < 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();

                bl3.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 3 && sl < 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();

                bl4.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 4 && sl < 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();

                bl5.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 5 && sl < 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();

                bl6.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 0 && sl == 7)
            {
                // Same steps once the right zone is full (sl == 7), for sr 0 to 4; the sixth drop
                // goes to the completion branch.
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();


                bl1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 1 && sl == 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();


                bl2.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 2 && sl == 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();


                bl3.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 3 && sl == 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();

                bl4.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 4 && sl == 7)
            {
                Instantiate(efect_true, transform.position, Quaternion.identity);
                sr++;
                ok1.Play();


                bl5.SetActive(true);

            }
            else if (other.CompareTag("bloot") && sr == 5 && sl == 7)
            {
                // Completion from the left, where sr stays at 5. Example: seven right drops set sl
                // to 7, left drops one to five move sr to 5, and drop six completes.
                Instantiate(efect_true, transform.position, Quaternion.identity);
                Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
                soundsoal.Stop();


                ok1.Play();
                afrinbeto.Play();

                bl6.SetActive(true);
                Destroy(soal5, 1f);

            }
            else if (other.CompareTag("bloot") && sr == 6 && sl < 7 && !deghat.isPlaying)
            {
                // A drop into the full left zone while the right is not full adds one to "score",
                // with the same deghat guard as the right side.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();

            }
        }
    }
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
