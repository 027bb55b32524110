/*
 * Sends the code typed into codtakh to the server and reports the result in showtakhfif. The first
 * ';' field of the reply is read as key/value text. With a non-empty codt and a positive count, a
 * how of 100 sets the maretesh marker, hides the three sucses objects and sends the code to a
 * second endpoint. Any other how shows a reduced price based on chektakhfif.amounsend.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class regtakh : MonoBehaviour {
	public string[] items;
	public string codt;
	public Text codtakh;
	public Text showtakhfif;
	public GameObject[] sucses;
    public void sendtakhfif()
    {
        try
        {
            codt = codtakh.text;
            // The try only covers work done before the coroutine's first yield; exceptions after
            // that point are not caught here.
            StartCoroutine(checktakhfif_(codtakh.text));
        }
        catch (System.Exception ex)
        {
            showtakhfif.text = ex.ToString();
            
        }

    }



    IEnumerator checktakhfif_(string codt)
    {
        String url_2 = "https://www.obdanor.ir/user/userdowoom/checktakhfif.php?takhfif=";
        WWW www25 = new WWW(url_2 + codt);
        yield return www25;

        
        if (!System.String.IsNullOrEmpty(www25.text))
        {
            print(www25.text);
            String Madve_2 = www25.text;
            items = Madve_2.Split(";"[0]);
            

            if (codt != "")
             {
               
                // Conditions short-circuit left to right. A count or how that is not a whole
                // number makes Convert.ToInt32 throw, which ends the coroutine with no message.
                if (getvaludata(items[0], "codt") != "" && Convert.ToInt32(getvaludata(items[0], "count")) > 0 && Convert.ToInt32(getvaludata(items[0], "how")) != 100)
                {
                    double how = Convert.ToDouble(getvaludata(items[0], "how"));
					double amo =   Convert.ToDouble(chektakhfif.amounsend);
            	         // Example: how 20 and amounsend 50000 give 0.2 × 50000 = 10000, so the
            	         // shown final price is 40000.
            	         string amob = ((how/100) * amo).ToString();
					double tt = amo - Convert.ToDouble(amob); 
                         showtakhfif.text = "تخفیف" + how.ToString() + "درصدقیمت نهایی  " + tt.ToString() +"تومان" ;
                        showtakhfif.text = Fa.faConvert(showtakhfif.text);
                }
                else if (getvaludata(items[0], "codt") == "" || Convert.ToInt32(getvaludata(items[0], "count")) <= 0)
                {
                    showtakhfif.text = "کد تخفیف موجود نیست";
                        showtakhfif.text = Fa.faConvert(showtakhfif.text);
                }
                else if (getvaludata(items[0], "codt") != "" && Convert.ToInt32(getvaludata(items[0], "count")) > 0 && Convert.ToInt32(getvaludata(items[0], "how")) == 100)
                {
                    showtakhfif.text = "خرید انجام شد کل مراحل باز است";
                    // The update request is started but its reply is not checked.
                    StartCoroutine(updtakhfif(codt));
                        showtakhfif.text = Fa.faConvert(showtakhfif.text);
                        sucses[0].SetActive(false);
                        sucses[1].SetActive(false);
                        sucses[2].SetActive(false);
                        ObscuredPrefs.SetString("maretesh","keharetesh");
                }


            }
        }

    }

    IEnumerator updtakhfif(string codt)
    {
        String url_2 = "https://www.obdanor.ir/user/userdowoom/utkhfif.php?cod=";
        WWW www25 = new WWW(url_2 + codt);
        yield return www25;
       
    }

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
	
	
	
		/// <summary>
		/// Same cutting rule as chektakhfif's helper: the text after the first occurrence of index,
		/// cut at the next '/'.
		/// </summary>
		string getvaludata(string date,string index)
	{

	string element = date.Substring(date.IndexOf(index) + index.Length);
		if (element.Contains("/"))
    	{
       	 element = element.Remove(element.IndexOf("/"));
    	}
	
		    return (element);
	}
	
}
