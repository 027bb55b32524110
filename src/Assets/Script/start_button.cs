/*
 * Plays the click sound, restores Time.timeScale to 1 and loads the scene named lev.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class start_button : MonoBehaviour {
	public AudioSource click_;
	public void start_lev()
	{
		click_.Play();
		Time.timeScale = 1;
		SceneManager.LoadScene(lev);
	}
    public string lev;
	
	
}
