/*
 * Button handler that restarts the click sound from the beginning, shows panelexit and hides the
 * three home panels, leaving panelexit as the only one of these active.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class btn_exit : MonoBehaviour {
	
	public GameObject panel_home;
	public GameObject panel_home1;
	public GameObject panel_home2;
	public GameObject panelexit;
	public AudioSource click_;

	public void exit_game()
	{
		click_.Stop();
    	click_.Play();
		panelexit.SetActive(true);
		panel_home.SetActive(false);
		panel_home1.SetActive(false);
		panel_home2.SetActive(false);
	}
}
