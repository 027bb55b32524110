/*
 * Clicking a bird advances one of two static counters shared by every instance: right-side birds
 * raise count_r to 3 and left-side ones raise count_l to 2. Each counted bird is recoloured red.
 * The click that completes both counts spawns the success effects, destroys soal5 after one second
 * and resets both counters. Once count_l is 2, any further left click stops ok1 no more; it only
 * increments the saved "score" integer and plays deghat, and does so only while deghat is silent.
 */
using UnityEngine;

public class Script_birdcolor_ : MonoBehaviour {
	public GameObject soal5;
	public string jahat;
	public static int count_r;
	public static int count_l;
	public AudioSource ok1;
	public AudioSource afrinbeto;
	public AudioSource deghat;
	public GameObject efect_true;
	public GameObject efect_gol;
	public GameObject position_;
	public AudioSource soundsoal;
	void OnMouseDown()
	{
		// The colour is read once before any branch runs. Every branch requires it not to be red,
		// so a bird already recoloured is ignored and each bird counts at most once.
		Color s = GetComponent<Renderer> ().material.color;
		//مسیر حرکت سمت راست
		if(jahat == "right")
		{
			//1000
			if(count_r == 0 && count_l <2 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				ok1.Play ();
				count_r += 1;
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//1001
			else if(count_r == 0 && count_l ==2 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				ok1.Play ();
				count_r += 1;
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//1100
			else if(count_r == 1 && count_l <2 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				ok1.Play ();
				count_r += 1;
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//1101
			else if(count_r == 1 && count_l == 2 &&s != Color.red)
			{
				deghat.Stop ();
				ok1.Play ();
				count_r += 1;
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//1110
			else if(count_r == 2 && count_l <2 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				ok1.Play ();
				count_r += 1; 
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//1111
			else if(count_r == 2 && count_l ==2 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
				soundsoal.Stop ();
				deghat.Stop ();
				ok1.Stop ();
				afrinbeto.Play ();
				Destroy (soal5, 1.0f);
				count_r += 1;
				GetComponent<Renderer> ().material.color = Color.red;
				count_r = 0;
				count_l = 0;
			}
		}
		//مسیر حرکت سمت چپ
		else if(jahat == "left")
		{
			//0100
			if(count_l == 0 && count_r <3 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				ok1.Play ();
				count_l += 1;
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//0101
			else if(count_l == 0 && count_r ==3 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				ok1.Play ();
				count_l += 1;
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//0010
			else if(count_l == 1 && count_r <3 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				ok1.Play ();
				count_l += 1;
				GetComponent<Renderer> ().material.color = Color.red;
			}
			//0011
			else if(count_l == 1 && count_r ==3 &&s != Color.red)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
				soundsoal.Stop ();
				deghat.Stop ();
				ok1.Stop ();
				count_l += 1; afrinbeto.Play ();
				Destroy (soal5, 1.0f);
				GetComponent<Renderer> ().material.color = Color.red;
				count_r = 0;
				count_l = 0;
			}
			//0001
			else if(count_l == 2 && count_r ==3 &&s != Color.red)
			{
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}
			}
			//0000   0010
			else if(count_l == 2 && count_r <3 &&s != Color.red)
			{
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}
			}
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
