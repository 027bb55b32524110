/*
 * Restarts the click sound and loads the scene named level; Time.timeScale is left unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class start_games : MonoBehaviour {
	public AudioSource click_;
	public string level;
	public void startgame()
	{
		click_.Stop();
    	click_.Play();
		SceneManager.LoadScene(level);
	}
}
