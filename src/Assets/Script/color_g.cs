/*
 * Turns clicked pieces green and counts picks per type in static counters shared by every
 * instance. The quotas are 'boz' 1, 'cow' 1 and 'gos' 2. Clicking a green piece turns it white and
 * gives its pick back. A white click past the quota adds one to the stored "score" and plays
 * deghat. When all three counts meet their quotas, the counters reset, soal2 is destroyed and
 * soal2_2 is shown.
 */
using UnityEngine;

public class color_g : MonoBehaviour
{
    
    public string type_;
     /// <summary>
     /// Static, so all pieces in the puzzle share these counts; they return to zero only on
     /// completion.
     /// </summary>
     public static int boz =0;
     public static int cow =0;
     public static int gos = 0;
    /// <summary>
    /// Set to "ok" only on the piece whose click completes the puzzle; that piece then ignores
    /// further picks.
    /// </summary>
    string stat1;

    public GameObject soal2;
    public GameObject soal2_2;
    public AudioSource klick,ok,deghat;
    public GameObject efect_true;
    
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
        // The material colour doubles as each piece's picked flag: white means unpicked, green
        // means picked.
        Color color1 = GetComponent<Renderer>().material.color;
        if(color1 == Color.white && type_ == "boz" && boz < 1){
            GetComponent<Renderer>().material.color = Color.green;
           Instantiate(efect_true,transform.position,Quaternion.identity);
            boz++;
        }
        else if(color1 == Color.white && type_ == "boz" && boz == 1){
            ok.Stop();
           // Adds at most one point while deghat is still playing, so quick repeat clicks count
           // once.
           if(!deghat.isPlaying){
                PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
                deghat.Play();
            } 
        }
         if(color1 == Color.white && type_ == "cow" && cow < 1){
             Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            cow++;
        }
        else if(color1 == Color.white && type_ == "cow" && cow == 1){
            ok.Stop();
           if(!deghat.isPlaying){
                PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
                deghat.Play();
            } 
        }
         if(color1 == Color.white && type_ == "gos" && gos < 2){
             Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            gos++;
        }
        else if(color1 == Color.white && type_ == "gos" && gos == 2){
            ok.Stop();
           if(!deghat.isPlaying){
                PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
                deghat.Play();
            } 
        }
        else if(color1 == Color.green && type_ == "boz" && boz > 0){
            // Reached for a green piece of any type, because every white test above fails for it.
            // The pick is returned and the piece goes back to white.
            boz--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "boz" && boz == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.green && type_ == "cow" && cow > 0){
            cow--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "cow" && cow == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.green && type_ == "gos" && gos > 0){
            gos--;
          
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "gos" && gos == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        }
     // Tested on every click. With boz 1, cow 1 and gos 2 it fires, and the reset to zero stops it
     // firing again.
     if(boz == 1 && cow == 1 && gos == 2){
        boz = 0;
        cow = 0;
        gos = 0;
        stat1 = "ok";
        ok.Play();
        Destroy(soal2);
        soal2_2.SetActive(true);
    
    }
    }
}
