/*
 * Button handler that restarts the click sound, hides panelexit and shows panel_home and
 * panel_home1 again; it touches no other panel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class btn_no : MonoBehaviour {
	public GameObject panel_home1;
	public GameObject panel_home;
	public GameObject panelexit;
	public AudioSource click_;
	public void no_()
	{	
		click_.Stop();
    	click_.Play();
		panelexit.SetActive(false);
		panel_home.SetActive(true);
		panel_home1.SetActive(true);
		
	}
}
