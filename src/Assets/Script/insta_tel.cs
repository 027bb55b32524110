/*
 * Opens the insta or tel address set in the Inspector with the system's URL handler.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class insta_tel : MonoBehaviour {
	public string insta;
	public string tel;
	
	public void loadinsta()
	{
		Application.OpenURL(insta); 
	}
	
	public void loadtel()
	{
		Application.OpenURL(tel); 
	}
}
