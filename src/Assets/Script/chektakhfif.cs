/*
 * Screen for product mahsool. While online, and until a reply has been parsed, Update requests the
 * product's price record. It fills the price texts and keeps the code and payable amount in
 * statics; regtakh reads amounsend. paymahsool opens an external page and counts the calls. When
 * focus changes after more than one call and the maretesh marker is unset, maret asks the server
 * for the result, sets the marker on success and switches the sucsess objects.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class chektakhfif : MonoBehaviour {
    private string url = "http://www.obdanor.ir/request.php";
    string iddevice;
    string numberus;
    public string[] items;
    public string mahsool;
    public GameObject paneltkhfif;
    public Text amount;
    public Text amountnew;
    public Text descript;
    public GameObject[] gtakhfif;
    public GameObject btnpay;
    public static string codt;
    public string[] items0;
    public Text codtakhfif;
    public GameObject[] sucsess;
    /// <summary>
    /// Payable amount from the last reply: amountnew when it is not "0", otherwise amount. regtakh
    /// uses it to work out its reduced price.
    /// </summary>
    public static int amounsend;
    /// <summary>
    /// Set to a non-zero value once a non-empty reply has been handled, which stops Update from
    /// starting further requests.
    /// </summary>
    int c = 0;
    /// <summary>
    /// Number of paymahsool calls. The first call leaves it at 1, so OnApplicationFocus only checks
    /// with the server after the second call.
    /// </summary>
    int r = 0;
    void Start()
    {
	   Screen.orientation = ScreenOrientation.LandscapeLeft;
         numberus = PlayerPrefs.GetString("number");
        iddevice = SystemInfo.deviceUniqueIdentifier;
    }

    // Update is called once per frame
    void Update()
    {
        if (Application.internetReachability != NetworkReachability.NotReachable)
        {
            if (c == 0)
            {
				if(ObscuredPrefs.GetString("maretesh") != "keharetesh")
				{
					StartCoroutine(checktakhfif_(mahsool));
				}
              
            }
        }


    }

    IEnumerator checktakhfif_(string name)
    {
        String url_2 = "https://www.obdanor.ir/user/userdowoom/showtkhfif.php?mahsool=";
        WWW www25 = new WWW(url_2 + name);
        yield return www25;
		
        String texy = www25.text;
        
        // Only the first ';' field is used; it holds key/value text that getvaludata cuts apart.
        items = texy.Split(";"[0]);
        if (items[0] == "nanertesh")
        {
        }
        else
        {
            if (items[0] == "")
            {
            }
            else
            {
                if (items[0] != "")
                {
                    c = c + 1;
                    paneltkhfif.SetActive(true);
                    // When amountnew is "0", only the plain amount is shown and sent. Otherwise
                    // the gtakhfif objects, the new amount and the description are also shown, and
                    // the new amount is sent.
                    if(getvaludata(items[0],"amountnew") == "0")
					{
						amount.text =getvaludata(items[0],"amount");
                	   	 	codt = getvaludata(items[0],"codt");
						// Convert.ToInt32 throws if the field is not a whole number, which ends
						// the coroutine before btnpay is activated.
						amounsend = Convert.ToInt32(getvaludata(items[0],"amount"));
						btnpay.SetActive(true);
					}
					else
					{
						gtakhfif[0].SetActive(true);
						gtakhfif[1].SetActive(true);
						gtakhfif[2].SetActive(true);
						amount.text = getvaludata(items[0],"amount");
						amountnew.text =getvaludata(items[0],"amountnew");
                	   	 	codt = getvaludata(items[0],"codt");
						descript.text = Fa.faConvert(getvaludata(items[0],"description"));
						amounsend = Convert.ToInt32(getvaludata(items[0],"amountnew"));
						btnpay.SetActive(true);
					}
                 

                }

            }

        }

    }

    public void paymahsool()
    {
        numberus = PlayerPrefs.GetString("number");
        String url_3 = "https://www.obdanor.ir/request.php?information=";
        // The four values are joined with ';'. numberus is read again so that a number saved after
        // Start is used.
        Application.OpenURL(url_3 + mahsool + ";" + numberus+";" + codtakhfif.text + ";"+iddevice);
        r++;

    }
    /// <summary>
    /// Runs on focus changes. The server is only rechecked while the marker is unset and paymahsool
    /// has run at least twice.
    /// </summary>
    void OnApplicationFocus()
    {
		if(ObscuredPrefs.GetString("maretesh") != "keharetesh")
		{
            if (r > 1)
            {

               StartCoroutine(maret(mahsool, numberus, iddevice));
                
                
            }
		}
    }

    IEnumerator maret(string name, string number, string iddevice)
    {
        String url_2 = "https://www.obdanor.ir/boobi/ret.php?namepos=";
        WWW www25 = new WWW(url_2 + name + ";" + number + ";" + iddevice);
        yield return www25;
        if (!System.String.IsNullOrEmpty(www25.text))
        {
            print(www25.text);

        }
        String texy = www25.text;
        items = texy.Split(";"[0]);
        // sucsess[2] is shown both for the rejection token and for an empty reply. Any other first
        // field sets the marker and swaps sucsess[1] for sucsess[0].
        if (items[0] == "nanertesh")
        {
            print("nanertesh");
            sucsess[2].SetActive(true);
        }
        else
        {
            if (items[0] == "")
            {
                print("empty");
                sucsess[2].SetActive(true);
             }
            else
            {
                if(items[0] != "")
				{
					ObscuredPrefs.SetString("maretesh","keharetesh");
					sucsess[0].SetActive(true);
					sucsess[1].SetActive(false);
					print("yes");

				}
				
            }
        }
    }
	
	/// <summary>
	/// Returns the text after the first occurrence of index, cut at the next '/'. Example:
	/// "amount5000/codtA1/" with "amount" gives "5000/codtA1/" and then "5000". If index is absent,
	/// IndexOf gives -1 and the cut starts index.Length-1 characters in.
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
