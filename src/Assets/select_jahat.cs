/*
 * A three-step direction question is tracked in the static string count_m. A "jalo" click appends
 * "1", replaces soal_1_1 and m_1_1 with soal_1_2 and switches sound1 to sound2. A "chap" click at
 * "1" appends "2" and opens soal_1_3 with sound3. A "rast" click at "12" plays the celebration and
 * destroys soal_1. A "chap" or "rast" click out of order adds to the saved score while deghat is
 * silent.
 */
using UnityEngine;

public class select_jahat : MonoBehaviour {

	public GameObject soal_1;
	public string jahat;
	public GameObject soal_1_1;
	public GameObject m_1_1;
	public GameObject soal_1_2;
	public GameObject m_1_2;
	public GameObject soal_1_3;

	public AudioSource ok1;
	public AudioSource afarinbeto;
	public AudioSource deghat; 
	public static string count_m;
	public GameObject posation_1;
	public GameObject efect_true;
	public GameObject efect_gol;
	public AudioSource sound1;
	public AudioSource sound2;
	public AudioSource sound3;

	void Start () {
	
	}
	

	void Update () {
	
	}

	void OnMouseDown(){

		//مورچه به سمت چپ حرکت کند
		if (jahat == "jalo") {
			Instantiate (efect_true, transform.position, Quaternion.identity);
			ok1.Play ();
			// count_m starts null unless reset elsewhere. C# concatenation treats null as empty,
			// so the first append yields "1".
			count_m += "1";
			Destroy (soal_1_1);
			sound1.Stop ();
			if (!sound2.isPlaying)
			{
				sound2.Play ();
			}
			soal_1_2.SetActive (true);
			Destroy (m_1_1);
		}
		//مورچه به سمت راست حرکت کند
		if (jahat == "chap" && count_m == "1") {
			Instantiate (efect_true, transform.position, Quaternion.identity);
			ok1.Play ();
			sound2.Stop ();
			if (!sound3.isPlaying)
			{
				sound3.Play ();
			}
			count_m += "2";
			Destroy (soal_1_2);
			soal_1_3.SetActive (true);
			Destroy (m_1_2);
		}else if (jahat == "chap" && count_m != "1") {
			if (!deghat.isPlaying)
			{
				PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
				deghat.Play ();
			}
		}else if (jahat == "rast" && count_m != "12") {
			if (!deghat.isPlaying)
			{
				PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
				deghat.Play ();
			}
		}if (jahat == "rast" && count_m == "12") {
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, posation_1.transform.position, Quaternion.identity);
			sound3.Stop ();
			afarinbeto.Play ();
			Destroy (soal_1);
		}
	}
}
