/*
 * Turns clicked pieces green and counts picks per type in static counters shared by all instances.
 * The quotas are 'rob' 2, 'ord' 3 and 'morgh' 1. A green piece clicked again turns white and
 * returns its pick. A white click beyond the quota adds one to the stored "score" and plays
 * deghat. Once every count meets its quota, the counters reset, sound_soal2 stops, efect_gol
 * appears at position_ and soal2 is destroyed.
 */
using UnityEngine;

public class color_g1 : MonoBehaviour
{
    
    public string type_;
     /// <summary>
     /// Shared by every piece and zeroed only when the puzzle completes.
     /// </summary>
     public static int rob =0;
     public static int ord =0;
     public static int morgh = 0;
    /// <summary>
    /// Becomes "ok" on the piece whose click completes the puzzle, after which that piece stops
    /// reacting to picks.
    /// </summary>
    string stat1;

    public GameObject soal2;
    public AudioSource klick,ok,deghat;
    public GameObject efect_true,efect_gol,position_;
    public AudioSource sound_soal2;
   
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown(){
        if(stat1 != "ok"){
        klick.Play();
        // The renderer colour is the per-piece state: white means free, green means counted.
        Color color1 = GetComponent<Renderer>().material.color;
        if(color1 == Color.white && type_ == "rob" && rob < 2){
            Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            rob++;
        }
        else if(color1 == Color.white && type_ == "rob" && rob == 2){
            ok.Stop();
           // While deghat is still playing, extra over-quota clicks add nothing.
           if(!deghat.isPlaying){
                PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
                deghat.Play();
            } 
        }
        // The 'morgh' and green-piece branches continue this chain. Each piece has a single type_,
        // and the white tests fail for green pieces, so every branch stays reachable.
        if(color1 == Color.white && type_ == "ord" && ord < 3){
               Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            ord++;
        }
        else if(color1 == Color.white && type_ == "ord" && ord == 3){
            ok.Stop();
           if(!deghat.isPlaying){
                PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
                deghat.Play();
            } 
        }
        else if(color1 == Color.white && type_ == "morgh" && morgh < 1){
          Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            morgh++;
        }
        else if(color1 == Color.white && type_ == "morgh" && morgh == 1){
            ok.Stop();
           if(!deghat.isPlaying){
                PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
                deghat.Play();
            } 
        }
        else if(color1 == Color.green && type_ == "rob" && rob > 0){
            rob--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "rob" && rob == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.green && type_ == "ord" && ord > 0){
            // Example: with ord at 3, un-greening one 'ord' piece drops it to 2, so the next white
            // 'ord' click turns green instead of adding a point.
            ord--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "ord" && ord == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.green && type_ == "morgh" && morgh > 0){
            morgh--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "morgh" && morgh == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        }
     // Tested on every click; rob 2, ord 3 and morgh 1 together end the puzzle.
     if(rob == 2 && ord == 3 && morgh == 1){
        rob = 0;
        ord = 0;
        morgh = 0;
        stat1 = "ok";
        ok.Play();
        sound_soal2.Stop();
        Instantiate(efect_gol,position_.transform.position,Quaternion.identity);
        Destroy(soal2);
    
    }
    }
}
