/*
 * Button handler that restarts the click sound and then quits the application.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class btn_ok : MonoBehaviour {
 public AudioSource click_;
	public void yes_()
    {
		click_.Stop();
    	click_.Play();
		Application.Quit();
		
	}
}
