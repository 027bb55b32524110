/*
 * Runs a two-stage click puzzle that shares its progress through static fields. Clicking the
 * 'kadr' or 'kadr1' object whose type_2 is "true" sets stat_ to "true" and opens the second stage.
 * After that, a 'colors' object picks a paint colour, and 'apl' or 'khers' objects whose type_2
 * names that colour get painted with it. Each painted target raises count_7, and when count_7
 * equals the clicked target's counts_kadr, the statics are reset and the panel is removed. Wrong
 * picks add one to the stored "score" value and play deghat.
 */
using UnityEngine;

public class Script_soal7 : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject part1,part2;
    public AudioSource part_1,part_2;
    public GameObject soal_7, soal_7_1,olgo_del,sola7_1_2;
    public string type_1,type_2;
    string no;
    /// <summary>
    /// Stage gate held as the text "true" or "false". Only a correct 'kadr' or 'kadr1' click sets
    /// it to "true", and only completion sets it back.
    /// </summary>
    public static string stat_ = "false";  
    /// <summary>
    /// Name of the last picked colour, compared with each target's type_2. It is null until a
    /// 'colors' object is clicked, and it is null again after completion.
    /// </summary>
    public static string Color_;
    /// <summary>
    /// Count of painted targets, shared by every instance and zeroed on completion.
    /// </summary>
    public static int count_7 = 0;
    /// <summary>
    /// Colour painted onto matching targets. For "blue" it is a fixed Color32 instead of
    /// Color.blue.
    /// </summary>
    public static Color c;
    public AudioSource deghat,ok1,del;
    /// <summary>
    /// Painted-target total needed to finish, read from the clicked target when completion is
    /// tested.
    /// </summary>
    public int counts_kadr;
 
    public GameObject efect_true,efect_gol,posation_4;
    public AudioSource soundsoal;
    void Start()
    {
      
}    // Update is called once per frame
    void Update()
    {
      
    }
    void OnMouseDown(){
        // Read once, before any branch repaints, so every test below sees the colour from before
        // this click. Green marks a stage-one object that is already used, and c marks a target
        // that is already painted, so neither counts twice.
        Color color1 = GetComponent<Renderer>().material.color;
       // Colour pickers only act once stage one is done; before that, clicking one does nothing.
       if(type_1 == "colors" && stat_ == "true"){
          if(type_2 == "yellow"){
              Color_ = "yellow";
              c = Color.yellow;
          }
          else if(type_2 == "red"){
              Color_ = "red";
              c = Color.red;
          }
          else if(type_2 == "blue"){
              Color_ = "blue";
              c =new Color32(63,151 ,225 ,255 );
          }
          else if(type_2 == "green"){
              Color_ = "green";
              c = Color.green;
          }
        }
        else if(type_1 == "kadr" && type_2 == "true" && stat_ != "true" && color1 != Color.green){
            // First correct stage-one click: swaps part1 for part2, moves audio from part_1 to
            // part_2 only if part_1 is still playing, paints this object green and destroys
            // olgo_del.
            Instantiate(efect_true,transform.position,Quaternion.identity);
              sola7_1_2.SetActive(true);
            if(part_1.isPlaying){
                part_1.Stop();
                part_2.Play();
            }
            part1.SetActive(false);
            part2.SetActive(true);
            ok1.Play();
            deghat.Stop();
            GetComponent<Renderer>().material.color = Color.green;
            Destroy(olgo_del);
            stat_ = "true";
        }
        else if(type_1 == "kadr" && type_2 == "true" && stat_ == "true" && color1 == Color.green){
           
            
           
        }
        else if(type_1 == "kadr" && type_2 == "false" && stat_ != "true"){
           // Together with the later branch for stat_ "true", a 'kadr' whose type_2 is "false"
           // adds a point whichever stage is active.
           PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            deghat.Play();
            ok1.Stop();
            
        }
       // Example: with Color_ "red", a red-tagged 'apl' that is not yet red turns red and count_7
       // goes from 0 to 1. Clicking it again fails color1 != c, so nothing changes.
       if(type_1 == "apl" && type_2 == Color_ && stat_ == "true" && color1 != c){
           Instantiate(efect_true,transform.position,Quaternion.identity);
           ok1.Play();
           deghat.Stop();
           GetComponent<Renderer>().material.color = c;
           count_7++;
           
       }
       else if(type_1 == "apl" && type_2 != Color_){
           // Also reached before any colour is picked, because type_2 is then compared against
           // null.
           PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
           deghat.Play();
           ok1.Stop();
           
       }
       else  if(type_1 == "kadr" && type_2 == "false" && stat_ == "true"){
          
            PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            deghat.Play();
            ok1.Stop();
            
        }
       // Tested after every 'apl' click. With counts_kadr 3, the third painted target ends the
       // stage.
       if(type_1 == "apl" &&count_7 == counts_kadr){
          Instantiate(efect_true,transform.position,Quaternion.identity);
          Instantiate(efect_gol,posation_4.transform.position,Quaternion.identity);
          soundsoal.Stop();
            stat_ = "false";
            count_7 = 0;
            Color_ = null;
            ok1.Stop();
            deghat.Stop();
            del.Play();
            // The one-second delay keeps soal_7 in place while the spawned effects and del start.
            Destroy(soal_7,1);
           
        }
        else if(type_1 == "kadr1" && type_2 == "true" && stat_ != "true" && color1 != Color.green){
              // Same as the 'kadr' stage-one branch, except that sola7_1_2 is shown after the part
              // swap.
              Instantiate(efect_true,transform.position,Quaternion.identity);
            if(part_1.isPlaying){
                part_1.Stop();
                part_2.Play();
            }
            part1.SetActive(false);
            part2.SetActive(true);
           
                sola7_1_2.SetActive(true);
            ok1.Play();
            deghat.Stop();
            GetComponent<Renderer>().material.color = Color.green;
            Destroy(olgo_del);
            stat_ = "true";
        }
           else if(type_1 == "kadr1" && type_2 == "true" && stat_ == "true" && color1 == Color.green){
           
            
           
        }
        else if(type_1 == "kadr1" && type_2 == "false" && stat_ == "false"){
          
            // Unlike 'kadr', a wrong 'kadr1' is penalised only while stat_ is exactly "false".
            PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            deghat.Play();
            ok1.Stop();
            
        }
          // Same painting rule as 'apl', sharing count_7, Color_ and c.
          if(type_1 == "khers" && type_2 == Color_ && stat_ == "true" && color1 != c){
            Instantiate(efect_true,transform.position,Quaternion.identity);
           ok1.Play();
           deghat.Stop();
           GetComponent<Renderer>().material.color = c;
           count_7++;
            
        }
         else if(type_1 == "khers" && type_2 != Color_){
           PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            deghat.Play();
            ok1.Stop();
            
        }
          
       else if(type_1 == "khers" && type_2 == "false" && stat_ == "true"){
           
            PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            deghat.Play();
            ok1.Stop();
        }
       // Completion through 'khers' also re-enables soal_7 and part1, hides part2, and destroys
       // soal_7_1 after two seconds.
       if(type_1 == "khers" && count_7 == counts_kadr){
           Instantiate(efect_true,transform.position,Quaternion.identity);
            Instantiate(efect_gol,posation_4.transform.position,Quaternion.identity);
            count_7 = 0;
            Color_ = null;
            stat_ = "false";
            ok1.Stop();
            deghat.Stop();
            del.Play();
            soal_7.SetActive(true);
            part1.SetActive(true);
            part2.SetActive(false);
            Destroy(soal_7_1,2);
           
        }
    } 
}
