/*
 * Phone sign-in step. A four-digit code is drawn once per app run and saved to PlayerPrefs as
 * numrnd, and loginuser sends the entered number with that code to the server. A reply of exactly
 * "0" saves the number, shows entercod and schedules a second request 180 seconds later. With no
 * connection, an empty field or any other reply, msg_ plays with a message.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;
public class login : MonoBehaviour {
    private string url = "https://www.obdanor.ir/sms/SMS.php?information=";
    
    public string[] items;
    public InputField number_;
    string phon;
    static private int numrnd;
    public GameObject entercod;
	public GameObject loading;
	public Animation msg_;
	public Text txtmsg;
	

	
    void Start()
    {
         
        // numrnd is static, so it survives scene reloads within one run and is only drawn while it
        // is still 0.
        if (numrnd == 0)
        {
            byte[] rndbytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(rndbytes);
            }
            // A random 32-bit value mod 8999 lies in 0..8998, so the code lies in 1000..9998.
            // Example: 12345 % 8999 = 3346, which gives 4346.
            numrnd = 1000 + (int)(BitConverter.ToUInt32(rndbytes, 0) % 8999);
            PlayerPrefs.SetInt("numrnd", numrnd);
        }
		
    }

        
    
    public void loginuser()
	{
		if(Application.internetReachability == NetworkReachability.NotReachable)
		{
		
			msg_.Play();
		    txtmsg.text = "اینترنت متصل نیست";
            txtmsg.text = Fa.faConvert(txtmsg.text);
			return;
		}
		
		if (number_.text != "")
        {
            phon = number_.text;
            // Prefixes '0' unless the text already starts with '0'. Example: "105" becomes "0105".
            if (phon.IndexOf('0') != 0)
            {
                phon = '0'+number_.text;
            }
			loading.SetActive(true);
        
            StartCoroutine(send_information(phon,numrnd));
        }
        else
		{
            txtmsg.text = "اطلاعات درست وارد کنید";
			txtmsg.text = Fa.faConvert(txtmsg.text);
			
			msg_.Play();
			
		}
	}
    IEnumerator send_information(string number,int numrnd)
    {
        
        WWW www25 = new WWW(url + number+";"+numrnd+";");
        yield return www25;
        // Only the exact text "0" counts as success; phon, including any added prefix, is what
        // gets saved as the number.
        if(www25.text == "0")
        {
            PlayerPrefs.SetString("number",phon);
           
            entercod.SetActive(true);
            StartCoroutine(yeld_del());
	        loading.SetActive(false);
        }
		else
		{
			loading.SetActive(false);
			txtmsg.text = "دوباره سعی کن";
			txtmsg.text = Fa.faConvert(txtmsg.text);
			msg_.Play();
		}
    }
    IEnumerator yeld()
    {
        yield return new WaitForSeconds(1.0f);
    }
    IEnumerator yeld_del()
    {
        // Each successful send starts its own timer, which then sends the current phon to the
        // second endpoint.
        yield return new WaitForSeconds(180.0f);
        StartCoroutine (del_information (phon));
    }
    IEnumerator del_information(string number)
    {
        String url_2 = "https://www.obdanor.ir/sms/delcod.php?information=";

        WWW www25 = new WWW(url_2 + number+";");
        yield return www25;
    }

    IEnumerator del_nosend()
    {
        yield return new WaitForSeconds(3.0f);
        
    }

}
