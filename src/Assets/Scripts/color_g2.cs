/*
 * Colours clicked pieces green while counting picks per type in static counters shared by all
 * instances. The quotas are 'tow' 2, 'tree' 3, 'forr' 4 and 'fiv' 5. A green piece clicked again
 * goes white and returns its pick. A white click past a quota adds one to the stored "score" and
 * plays deghat. When all four quotas are met, the counters reset, effects spawn at this piece and
 * at posation_4, soal2 is destroyed and soal3 is shown.
 */
using UnityEngine;

public class color_g2 : MonoBehaviour
{
    
    public string type_;
     /// <summary>
     /// Shared by every piece of the puzzle; reset both in Start and on completion.
     /// </summary>
     public static int tow =0;
     public static int tree =0;
     public static int forr = 0;
     public static int fiv = 0;
    /// <summary>
    /// Set to "ok" on the completing piece, which then ignores further picks.
    /// </summary>
    string stat1;

    public GameObject soal2;
    public GameObject soal3;
    public AudioSource klick,ok,deghat;
     public GameObject efect_true,efect_gol,posation_4;
    
    void Start()
    {
        // Each piece's Start zeroes the shared counts, so counts left from an earlier run are
        // cleared when the pieces start.
        tow = 0; tree = 0; forr = 0; fiv = 0;
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    void OnMouseDown(){
        if(stat1 != "ok"){
        klick.Play();
        // The material colour is the only per-piece record of whether the piece is counted.
        Color color1 = GetComponent<Renderer>().material.color;
        if(color1 == Color.white && type_ == "tow" && tow < 2){
            Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            tow++;
        }
        else if(color1 == Color.white && type_ == "tow" && tow == 2){
           // Each white click over quota adds a point; there is no check on whether deghat is
           // already playing.
           PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            deghat.Play();
        }
        if(color1 == Color.white && type_ == "tree" && tree < 3){
            Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            tree++;
        }
        else if(color1 == Color.white && type_ == "tree" && tree == 3){
             PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            deghat.Play();
        }
        // Example: after four white 'forr' pieces turn green, forr is 4, so a fifth white 'forr'
        // click adds a point instead.
        if(color1 == Color.white && type_ == "forr" && forr < 4){
          Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            forr++;
        }
        else if(color1 == Color.white && type_ == "forr" && forr == 4){
             PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            deghat.Play();
        }
        if(color1 == Color.white && type_ == "fiv" && fiv < 5){
            Instantiate(efect_true,transform.position,Quaternion.identity);
            GetComponent<Renderer>().material.color = Color.green;
            fiv++;
        }
        else if(color1 == Color.white && type_ == "fiv" && fiv == 5){
             PlayerPrefs.SetInt("score",PlayerPrefs.GetInt("score",0) + 1);
            ok.Stop();
            deghat.Play();
        }
         else if(color1 == Color.green && type_ == "tow" && tow > 0){
            // Reached for a green piece of any type, because the white tests above all fail for
            // it. Its pick is returned so another piece can take it.
            tow--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "tow" && tow == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.green && type_ == "tree" && tree > 0){
            tree--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "tree" && tree == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.green && type_ == "forr" && forr > 0){
            forr--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "forr" && forr == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        else if(color1 == Color.green && type_ == "fiv" && fiv > 0){
            fiv--;
            
            GetComponent<Renderer>().material.color = Color.white;
        }
         else if(color1 == Color.green && type_ == "fiv" && fiv == 0 ){
            GetComponent<Renderer>().material.color = Color.white;
        }
        }
      // Tested after every click; the quotas are met together only when 2, 3, 4 and 5 pieces are
      // green.
      if(tow == 2 && tree == 3 && forr == 4  && fiv == 5){
        tow = 0;
        tree = 0;
        forr = 0;
        fiv = 0;
        Instantiate(efect_true,transform.position,Quaternion.identity);
        Instantiate(efect_gol,posation_4.transform.position,Quaternion.identity);
        stat1 = "ok";
        ok.Play();
      // Destroyed at once, and soal3 replaces it as the next step.
      Destroy(soal2);
        
       soal3.SetActive(true);
    }
    }
}
