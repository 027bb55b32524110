/*
 * The clicks form two steps. With type_ "meve", clicking the object named "hendon" plays feedback,
 * destroys soal3_1, activates soal3_2 and switches sound1 to sound2. With an empty type_, clicking
 * "mos" spawns the celebration and destroys soal3. Any other name in either step stops ok1 and,
 * only while deghat is silent, increments the saved "score" and plays deghat.
 */
using UnityEngine;

public class Script_dif_shekl : MonoBehaviour {
	public string name_;
	public string type_;
	public GameObject soal3;
	public GameObject soal3_1;
	public GameObject soal3_2;
	public AudioSource ok1;
	public AudioSource Afrinbeto;
	public AudioSource deghat;
	public GameObject efect_true;
	public GameObject efect_gol;
	public GameObject position_;
	public AudioSource sound1;
	public AudioSource sound2;
	void OnMouseDown()
	{
		// A type_ that is neither "meve" nor empty makes clicks do nothing.
		if (type_ == "meve")
		{
			if (name_ == "hendon"){
				Instantiate (efect_true, transform.position, Quaternion.identity);
				deghat.Stop ();
				sound1.Stop ();
				sound2.Play ();
				ok1.Play ();
				Destroy (soal3_1);
				soal3_2.SetActive (true);
			}else
			{
				ok1.Stop ();
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}
			}
		}else if(type_ == "")
		{
			if (name_ == "mos")
			{
				Instantiate (efect_true, transform.position, Quaternion.identity);
				Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
				sound1.Stop ();
				sound2.Stop ();
				deghat.Stop ();
				ok1.Play ();
				Afrinbeto.Play ();
				Destroy (soal3);
			}else
			{
				ok1.Stop ();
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
