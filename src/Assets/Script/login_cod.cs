/*
 * Code-entry step. logincod compares the typed text with the numrnd value that login saved in
 * PlayerPrefs, and on a match loads the scene named lev. A mismatch does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class login_cod : MonoBehaviour {
    private string url = "https://www.obdanor.ir/sms/logincod.php?information=";
    
     public InputField cod;
    public string lev;
    string number_;
  public GameObject loading;
  void Start()
    {
    }

        
    
  public  void logincod()
    {
            var cod_ = PlayerPrefs.GetInt("numrnd", 0);
            // The comparison is on exact text, so extra spaces or characters make it fail. If no
            // numrnd was saved, the expected text is "0".
            if (cod.text ==cod_.ToString())
            {
              	loading.SetActive(true);
                number_ = PlayerPrefs.GetString("number");
                
                  SceneManager.LoadScene(lev); 
                   // LoadScene completes on the next frame, so loading is hidden before the new
                   // scene replaces this one.
                   loading.SetActive(false);
            }
    }
    IEnumerator send_information(string cod, string number)
    {
        
        WWW www25 = new WWW(url + cod + ";" +number+";");
        yield return www25;
        if(www25.text == "ha")
        {
            
           
          
                  SceneManager.LoadScene(lev); 
                   loading.SetActive(false);
              


        }
        else
        {
            StartCoroutine(del_nosend());
            loading.SetActive(false);
        }
    }
   
    IEnumerator del_nosend()
    {
        yield return new WaitForSeconds(3.0f);
      
    }
       
}
