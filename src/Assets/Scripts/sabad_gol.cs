/*
 * Counts objects tagged "bloot" that reach this trigger, with jahat choosing the side. On "right"
 * it advances sl and reveals br1 to br5; on "left" it advances sr and reveals bl1 to bl4. Because
 * sl and sr are static, each side reads the other's count, and the finishing step fires on
 * whichever side fills last. That step plays the goal effect, stops soundsoal and removes soal5
 * after 1 s. A further drop on a side that is already full adds one to the saved "score" and plays
 * deghat.
 */
using UnityEngine;

public class sabad_gol : MonoBehaviour
{
    /// <summary>
    /// Compared exactly with "right" and "left". Any other value, or a colliding object without the
    /// "bloot" tag, makes a trigger do nothing.
    /// </summary>
    public string jahat;
    public GameObject soal5, br1, br2, br3, br4, br5, bl1, bl2, bl3, bl4;
    /// <summary>
    /// sl holds the right side's count, from 0 to 5, and sr holds the left side's, from 0 to 4. The
    /// right side therefore takes five objects and the left four.
    /// </summary>
    public static int sl, sr; 
    
    public AudioSource ok1, afrinbeto, deghat;
    public GameObject efect_true, efect_gol, posation1, posationleft, posationright;
    public AudioSource soundsoal;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (jahat == "right")
        {
            // These five branches run while the left side is not yet full (sr < 4). Each one
            // reveals the next right marker and raises sl by one.
            if (other.CompareTag("bloot") && sl == 0 && sr < 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
                ok1.Play();
                sl++;

                br1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 1 && sr < 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
                
                ok1.Play();
                sl++;
                br2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 2 && sr < 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
               ok1.Play();
                sl++;
                br3.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 3 && sr < 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
    
                ok1.Play();
                sl++;
                br4.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 4 && sr < 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
                ok1.Play();
                sl++;
                br5.SetActive(true);
            }


            else if (other.CompareTag("bloot") && sl == 0 && sr == 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
        
                ok1.Play();
                sl++;

                br1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 1 && sr == 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
              
                ok1.Play();
                sl++;
                br2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 2 && sr == 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
            
                ok1.Play();
                sl++;
                br3.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 3 && sr == 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
          
                ok1.Play();
                sl++;
                br4.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sl == 4 && sr == 4)
            {
                Instantiate(efect_true, posationright.transform.position, Quaternion.identity);
                Instantiate(efect_gol, posation1.transform.position, Quaternion.identity);
                soundsoal.Stop();
                ok1.Play();
                afrinbeto.Play();
                br5.SetActive(true);
                Destroy(soal5, 1f);
            }
            else if (other.CompareTag("bloot") && sl == 5 && sr < 4 && !(deghat.isPlaying))
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
                deghat.Play();
            }
        }
        else if (jahat == "left")
        {
            if (other.CompareTag("bloot") && sr == 0 && sl < 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                sr++;
                ok1.Play();

                bl1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 1 && sl < 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                sr++;

                ok1.Play();
                bl2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 2 && sl < 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                sr++;
                ok1.Play();
                bl3.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 3 && sl < 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                sr++;
                ok1.Play();
                bl4.SetActive(true);
            }


            else if (other.CompareTag("bloot") && sr == 0 && sl == 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                sr++;
                ok1.Play();
                bl1.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 1 && sl == 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                sr++;
                ok1.Play();
                bl2.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 2 && sl == 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                sr++;
                ok1.Play();
                bl3.SetActive(true);
            }
            else if (other.CompareTag("bloot") && sr == 3 && sl == 5)
            {
                Instantiate(efect_true, posationleft.transform.position, Quaternion.identity);
                Instantiate(efect_gol, posation1.transform.position,Quaternion.identity);
                soundsoal.Stop();
                ok1.Play();
                afrinbeto.Play();
                bl4.SetActive(true);
                Destroy(soal5, 1f);
            }
            else if (other.CompareTag("bloot") && sr == 4 && sl < 5 && !(deghat.isPlaying))
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score") + 1);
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
