/*
 * Button handler that plays the click sound and hides panel_. Any exception from these two calls
 * is caught and ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class continu_button : MonoBehaviour {
	public GameObject panel_;
	public AudioSource click_;
	public void panel_menu_false()
	{
		try
		{
			click_.Play();
			panel_.SetActive(false);
		}
		catch
		{
			
		}
		
	}
	
	
}
