/*
 * Finishes the question with the same press-and-move matching, using its own static mytxt and
 * mytxt_2. The stored typic1 comes from pressing over an object. While the button is held,
 * reaching an object whose typic equals it and whose tartib is "2" appends "1" to mytxt_2. At "1"
 * it shows line1, p3, p4 and empty. At "11" it shows line2, spawns the goal effect, stops
 * sounsoal, and removes soal3 after one second, with no next panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class like_lev9_q3_2 : MonoBehaviour
{
    public static string mytxt,mytxt_2; 

    public GameObject g2,g22,g33,soal3,p3,p4;

    public string tartib;
    public string typic,typic1;
    string stat;

    public AudioSource ok1,del,deghat;

    public GameObject empty_,efect_true,efect_gol,empty,line1,line2,posation3;
    /// <summary>
    /// Stopped when the second match completes the question.
    /// </summary>
    public AudioSource sounsoal;
   
    void Update()
    {

        

    }
    void OnMouseOver()
    {


        // g2 is set active on every frame the pointer is over this object, not only on a match.
        g2.SetActive(true);

        if (Input.GetMouseButtonUp(0))
        {
            mytxt = "";
            
        }

        if (mytxt == typic && tartib == "2")
        {
            Instantiate(efect_true,transform.position,Quaternion.identity);
            
            g33.SetActive(false);
            g22.SetActive(false);
            empty_.SetActive(true);
           
            // Two appends produce "11", which triggers the finishing branch below.
            mytxt_2 += "1";

            if (mytxt_2 != "1"){
                deghat.Stop();
                del.Stop();
                ok1.Play();
            }
            
            mytxt = "";


             // Unlike the earlier steps, this one has no empty3 to hide.
             if (mytxt_2 == "1")
             {   
                  

                 Instantiate(efect_true,transform.position,Quaternion.identity);
                 line1.SetActive(true);
                 deghat.Stop();
                 ok1.Play();
                 p3.SetActive(true);
                 p4.SetActive(true);
                  empty.SetActive(true);
                
                
             }
             else if (mytxt_2 == "11")
             {
                  del.Play();
                  ok1.Play();
                
                 Instantiate(efect_true,transform.position,Quaternion.identity);
                 line2.SetActive(true);
                 Instantiate(efect_gol,posation3.transform.position,Quaternion.identity);
                 sounsoal.Stop();
                 deghat.Stop();
                  // The one-second delay leaves time for the effects before the panel is removed.
                  Destroy(soal3,1f);
           
                
             }
         

        }
        else
        {
            // Only a press stores a selection, and only when the current one differs from this
            // object's typic.
            if (Input.GetMouseButtonDown(0) && mytxt != typic)
            {
            
                mytxt = typic1;

            }
            else if (Input.GetMouseButtonUp(0) && mytxt != typic && ok1.isPlaying != true && deghat.isPlaying != true)
            {
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + 1);
                deghat.Play();
                
            }

        }    
    }



}
