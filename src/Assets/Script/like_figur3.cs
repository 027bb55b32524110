/*
 * Matches pieces by dragging with the left button held. A press stores the piece's typic1 in the
 * static mytxt, and a piece whose typic equals mytxt reacts on the next frame the pointer is over
 * it. That piece hides g22 and g33, shows empty_ and appends "1" to mytxt_2. On the third match,
 * soundsoal stops, del and ok1 play, the effects spawn and soal1 is destroyed. These statics
 * belong to this class alone, separate from like_figur2's.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class like_figur3 : MonoBehaviour
{
    public string name_;
    /// <summary>
    /// mytxt holds the tag being dragged. mytxt_2 starts as null and grows "1", "11", "111" as
    /// matches happen.
    /// </summary>
    public static string mytxt,mytxt_2;
    public GameObject g2,g22,g33;
    public GameObject soal1;
    public string typic,typic1;
    string stat;  
    public AudioSource ok1,del,deghat;
    public GameObject empty_;
    public GameObject efect_true,efect_gol,posation_4;
    public AudioSource soundsoal;
    
    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Hides g2 0.3 s after the button is released; the empty catch swallows any exception from g2.
    /// </summary>
    IEnumerator dely(){
          yield return new WaitForSeconds(0.3f);
                try{
                 g2.SetActive(false);
                }
                catch {
                   
                }
    }
    /// <summary>
    /// Called each frame the pointer is over this collider, so button changes elsewhere on screen
    /// are not seen here.
    /// </summary>
    void OnMouseOver(){
           
            if(Input.GetMouseButtonDown(0) && name_ == "empty" ){
              try{
                 g2.SetActive(false);
                }
                catch {
                   
                }
            }
             if(Input.GetMouseButtonDown(0) && name_ != "empty"){
                   try{
                g2.SetActive(true);
                }
                catch {
                   
                }
            }
             if(Input.GetMouseButtonUp(0)){
               // Cleared before the match test, so a drag only matches while the button is held.
               mytxt = "";
                try{
                 StartCoroutine(dely());
                }
                catch {
                   
                }
               
            }
            if(mytxt == typic){
                g33.SetActive(false);
            g22.SetActive(false);
            empty_.SetActive(true);
            mytxt_2 += "1";
            if(mytxt_2 != "111"){
                Instantiate(efect_true,transform.position,Quaternion.identity);
            deghat.Stop();
                del.Stop();
            ok1.Play();
            
            }
            mytxt = "";
                // The third match resets both statics, so a later run starts from the first match
                // again.
                if(mytxt_2 == "111"){
                    mytxt = "";
                    mytxt_2 = "";
                    Instantiate(efect_true,transform.position,Quaternion.identity);
            Instantiate(efect_gol,posation_4.transform.position,Quaternion.identity);
                    soundsoal.Stop();
                    deghat.Stop();
                    del.Play();
                    ok1.Play();
            
            Destroy(soal1);
                   
                    
                }
            }
                else{
                        if( Input.GetMouseButtonDown(0) && mytxt != typic){
                        // Only a press that did not match this frame stores the tag to drag.
                        mytxt = typic1;
                    }
                    
                    else if(Input.GetMouseButtonUp(0) && mytxt != typic && name_ != "empty" && !del.isPlaying && !ok1.isPlaying){
                   // Misses are not counted while del or ok1 is still playing after a match.
                   PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
                   deghat.Play();
                    }
                }
        }
   
}
