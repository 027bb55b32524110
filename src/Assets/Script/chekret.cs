/*
 * On start, writes the loginaval entry and, if the network is reachable and the maretesh marker is
 * not yet set, sends product mahsool, the saved number and the device id to the server. The reply
 * is split on ';'. Any non-empty first field other than the rejection token sets the marker, so
 * later starts skip the request.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Text;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public class chekret : MonoBehaviour {
    private string url = "http://www.obdanor.ir/request.php";
    string iddevice;
    string numberus;
    public string[] items;
    public string mahsool;
	void Update () {
		
	}
	public void copycod()
	{
		GUIUtility.systemCopyBuffer = SystemInfo.deviceUniqueIdentifier.ToString();
	}

    void Start()
    {
		// This entry is rewritten on every start, and splash checks the same value to go straight
		// to its main_ scene on the next launch.
		ObscuredPrefs.SetString("loginaval","keha");
        numberus = PlayerPrefs.GetString("number");
        iddevice = SystemInfo.deviceUniqueIdentifier;
		if (Application.internetReachability != NetworkReachability.NotReachable)
        {
		  if(ObscuredPrefs.GetString("maretesh") != "keharetesh")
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
        // Only the first ';' field decides the outcome; an empty reply gives one empty field,
        // which leaves the marker unset.
        items = texy.Split(";"[0]);
        if (items[0] == "nanertesh")
        {
            print("nanertesh");
           
        }
        else
        {
            if(items[0] == "")
			{
				print("empty");
			}
			else if(items[0] != "")
			{
				ObscuredPrefs.SetString("maretesh","keharetesh");
			}
            
        }
    }







}
