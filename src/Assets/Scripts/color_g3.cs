/*
 * Colours clicked pieces red and counts picks per type in static counters shared by all instances.
 * The quotas are 'tow' 2, 'on' 1, 'forr' 4 and 'fiv' 5. Clicking a red piece makes it white again
 * and returns its pick. A white click past a quota adds one to the stored "score" and plays
 * deghat. When every quota is met, the counters reset, soundsoal stops, effects appear at this
 * piece and at posation_4, and soal2 is destroyed one second later.
 */
using UnityEngine;

public class color_g3 : MonoBehaviour
{
    
    public string type_;
     /// <summary>
     /// Shared by every piece and reset in Start and on completion.
     /// </summary>
     public static int tow =0;
     public static int on =0;
     public static int forr = 0;
     public static int fiv = 0;
    /// <summary>
    /// Becomes "ok" on the piece that completes the puzzle, which then ignores picks.
    /// </summary>
    string stat1;

    public GameObject soal2;
    public AudioSource klick,ok,deghat;
    public GameObject efect_true,efect_gol,posation_4;
    public AudioSource soundsoal;
   
    void Start()
    {
        // Every piece's Start clears the shared counts, so stale counts from an earlier run are
        // dropped.
        tow = 0; on = 0; forr = 0; fiv = 0;
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown(){
        if(stat1 != "ok"){
        klick.Play();
        // Red marks a counted piece and white a free one; no other per-piece state is kept.
        Color color1 = GetComponent<Renderer>().material.color;
        if(color1 == Color.white && type_ == "tow" && tow < 2){
            Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.red;
            tow++;
        }
        else if(color1 == Color.white && type_ == "tow" && tow == 2){
             // A point is added on every over-quota click, even while deghat is still playing.
             PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            
            
            deghat.Play();
        }
        // Example: with 'on' quota 1, the first white 'on' piece turns red, and a second white
        // 'on' piece then adds a point.
        if(color1 == Color.white && type_ == "on" && on < 1){
            Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.red;
            on++;
        }
        else if(color1 == Color.white && type_ == "on" && on == 1){
             PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            deghat.Play();
        }
        if(color1 == Color.white && type_ == "forr" && forr < 4){
           Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.red;
            forr++;
        }
        else if(color1 == Color.white && type_ == "forr" && forr == 4){
             PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            deghat.Play();
        }
        if(color1 == Color.white && type_ == "fiv" && fiv < 5){
            Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.red;
            fiv++;
        }
        else if(color1 == Color.white && type_ == "fiv" && fiv == 5){
             PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            deghat.Play();
        }
         else if(color1 == Color.red && type_ == "tow" && tow > 0){
            // Reached for a red piece of any type, since every white test above fails for it. The
            // pick is handed back.
            tow--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.red && type_ == "tow" && tow == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.red && type_ == "on" && on > 0){
            on--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.red && type_ == "on" && on == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.red && type_ == "forr" && forr > 0){
            forr--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.red && type_ == "forr" && forr == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.red && type_ == "fiv" && fiv > 0){
            fiv--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.red && type_ == "fiv" && fiv == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        }
      // Tested on every click, including from an "ok" piece. After the reset all counts are zero,
      // so it does not fire again.
      if(tow == 2 && on == 1 && forr == 4  && fiv == 5){
        tow = 0;
        on = 0;
        forr = 0;
        fiv = 0;
        Instantiate(efect_true,transform.position,Quaternion.identity);
        Instantiate(efect_gol,posation_4.transform.position,Quaternion.identity);
        soundsoal.Stop();
        stat1 = "ok";
        ok.Play();
      // The one-second delay keeps soal2 visible while the spawned effects play.
      Destroy(soal2,1);
        
       
    }
    }
}
