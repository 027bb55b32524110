/*
 * Plays the click sound, resets Time.timeScale to 1 because the value persists across scene loads,
 * and loads the main_ scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class exit_button : MonoBehaviour {
	public AudioSource click_;
	public void exite_()
	{
		click_.Play();
		Time.timeScale = 1;
		SceneManager.LoadScene("main_");
	}
}
