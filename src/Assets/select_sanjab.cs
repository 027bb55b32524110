/*
 * A two-step size question is tracked in the static string count_s. A "big" click appends "1",
 * hides soal_2_1, shows soal_2_2 and switches sound1 to sound2. A later "smal" click plays the
 * celebration, hides soal_2_2, destroys soal1, activates soal2 and starts sound3. A "smal" click
 * before the big one, or any click with an empty andaze, adds to the saved score while deghat is
 * silent.
 */
using UnityEngine;

public class select_sanjab : MonoBehaviour {

	public GameObject soal1;
	public GameObject soal2;
	public GameObject soal_2_1;
	public GameObject soal_2_2;
	public string andaze;
	public GameObject m_1_1;
	public GameObject m_1_2;
	public AudioSource ok1;
	public AudioSource afarinbeto;
	public AudioSource deghat;
	public static string count_s;
	public GameObject efect_true;
	public GameObject efect_gol;
	public GameObject position_;
	public AudioSource sound1;
	public AudioSource sound2;
	public AudioSource sound3;

	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnMouseDown(){

		//مورچه سنگین
		if (andaze == "big") {
			Instantiate (efect_true, transform.position, Quaternion.identity);
			ok1.Play ();
			// A null count_s becomes "1" on the first append, because C# concatenation treats null
			// as empty.
			count_s += "1";
			sound1.Stop ();
			if (!sound2.isPlaying)
			{
				sound2.Play ();
			}
			soal_2_1.SetActive (false);
			soal_2_2.SetActive (true);
			Destroy (m_1_1);
		}
		//خوشه سبک
		if(andaze == "smal"&&count_s == "1"){
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
			afarinbeto.Play ();
			sound1.Stop ();
			sound2.Stop ();
			if (!sound3.isPlaying)
			{
				sound3.Play ();
			}
			soal_2_2.SetActive (false);
			Destroy (soal1);
			soal2.SetActive (true);
		}else if(andaze == "smal"&&count_s !="1"){
			if (!deghat.isPlaying)
			{
				PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
				deghat.Play ();
			}
		}else if(andaze == ""){
			if (!deghat.isPlaying)
			{
				PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
				deghat.Play ();
			}
		}
	}
}
