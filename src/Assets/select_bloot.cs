/*
 * Clicking the object whose andaze is 3 spawns the success effects, stops sound3, plays ok1 and
 * afarinbeto, and destroys soal_2. Any other andaze increments the saved "score" only while deghat
 * is not already playing.
 */
using UnityEngine;

public class select_bloot : MonoBehaviour {

	public GameObject soal_2;
	public int andaze;
	public AudioSource ok1;
	public AudioSource afarinbeto;
	public AudioSource deghat;
	/// <summary>
	/// count_s is set to "" by the reset code in empty_obj1 and empty_static1 but is not read in
	/// this class.
	/// </summary>
	public static string count_s;
	public GameObject efect_true;
	public GameObject efect_gol;
	public GameObject position_;
	public AudioSource sound3;

	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnMouseDown(){

		//خوشه درشت
		if (andaze == 3) {
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
			ok1.Play ();
			sound3.Stop ();
			afarinbeto.Play ();
			Destroy (soal_2);
		}else if(andaze != 3){
			if (!deghat.isPlaying)
			{
				PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
				deghat.Play ();
			}
		}
	}
}
