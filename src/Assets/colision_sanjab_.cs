/*
 * These are trigger targets for objects tagged "bloot". The left target takes two and the right
 * target one, tracked in the statics sl and sr shared by every instance. Each accepted hit plays
 * ok1, spawns an effect and activates a marker (bl1, bl2 or br1). The hit that fills both sides
 * plays the celebration, destroys soal4 after one second and zeroes both counters. An extra hit on
 * a full side increments the saved score when deghat is silent.
 */
using UnityEngine;

public class colision_sanjab_ : MonoBehaviour {

	public string jahat;
	public GameObject soal4;
	public GameObject bl1;
	public GameObject bl2;
	public GameObject br1;
	public static int sl;
	public static int sr;
	public AudioSource ok1;
	public AudioSource afrinbeto;
	public AudioSource deghat;
	public GameObject efect_true;
	public GameObject efect_gol;
	public GameObject position_;
	public AudioSource soundsoal;

	void OnTriggerEnter2D(Collider2D other){
		//جای قرار گیری مورچه سنگین در جعبه سمت چپ
		if (jahat == "left")
		{
			// The left branches test sr only to catch the last hit. With sr at 1, the second left
			// hit (sl 1) completes the puzzle instead of raising sl to 2.
			if (other.CompareTag ("bloot")&&sl ==0 && sr<1)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				ok1.Play ();
				sl += 1;
				bl1.SetActive (true);
			}else if(other.CompareTag ("bloot")&&sl ==1 && sr<1)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				ok1.Play ();
				sl += 1;
				bl2.SetActive (true);
			}else if(other.CompareTag ("bloot")&&sl ==0 && sr == 1)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				ok1.Play ();
				sl += 1;
				bl1.SetActive (true);
			}else if(other.CompareTag ("bloot")&&sl ==1 && sr == 1)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
				soundsoal.Stop ();
				afrinbeto.Play ();
				bl1.SetActive (true);
				bl2.SetActive (true);
				Destroy (soal4,1.0f);
				sr = 0;
				sl = 0;
			}
			else if (other.CompareTag ("bloot")&&sl ==2 && sr <1)
			{
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}
			}
		}
		//جای قرار گیری مورچه سنگین در جعبه سمت راست
		else if(jahat == "right")
		{
			// The right side takes one hit. A second right hit before the left side is full counts
			// against the score, while a first right hit with sl already at 2 completes the
			// puzzle.
			if (other.CompareTag ("bloot")&&sr ==0 && sl < 2)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);			sr += 1;
				ok1.Play ();
				br1.SetActive (true);
			}else if(other.CompareTag ("bloot")&&sr ==1 && sl < 2)
			{
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}
			}
			else if(other.CompareTag ("bloot")&&sr ==0 && sl == 2)
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
				soundsoal.Stop ();
				afrinbeto.Play ();
				br1.SetActive (true);
				Destroy (soal4,1.0f);
				sr = 0;
				sl = 0;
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
