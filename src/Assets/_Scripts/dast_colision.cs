/*
 * Runs the same three-match drop check as box_colision, with its own static counters. The first
 * two matching drops raise count_. The third either switches soal4_1 to soal4_2 (typic_ 1) or
 * stops the question audio and destroys soal4 after 1 s (typic_ 2), resetting count_ to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;

public class dast_colision : MonoBehaviour {
	public string name_;
	public int typic_;
	public GameObject soal4, soal4_1,soal4_2,animlkhal,animlasl;
	public static int count_;
	public AudioSource ok1,afrinbeto,deghat;
	public GameObject efect_true ,efect_gol,posation1;
	public static int coli;
	Vector2 oldPos;
	public GameObject b1,b2,b3;
	public AudioSource soundsoal;
	private void OnTriggerEnter2D (Collider2D other) {
		// The matching piece stays alive, and the coroutine started on release returns it to
		// oldPos so it can be dropped again.
		if (other.CompareTag (name_) && coli == 1 && count_ < 2) {
			 Instantiate (efect_true, transform.position, Quaternion.identity);
			ok1.Play ();
			count_++;
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
		}
		else if (other.CompareTag (name_) && coli == 1 && count_ == 2 && typic_ == 1) {
			 // The typic_ 1 finish stops ok1 and spawns no goal effect, unlike the typic_ 2
			 // finish.
			 Instantiate (efect_true, transform.position, Quaternion.identity);		
			ok1.Stop ();
			afrinbeto.Play ();
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
			count_ = 0;
			soal4_1.SetActive (false);
			soal4_2.SetActive (true);
		} else if (other.CompareTag (name_) && coli == 1 && count_ == 2 && typic_ == 2) {
			 Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, posation1.transform.position, Quaternion.identity);
			soundsoal.Stop ();
			ok1.Play ();
			afrinbeto.Play ();
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
			count_ = 0;
			Destroy (soal4,1f);
		} else if (!other.CompareTag (name_) &&  coli == 1) {
			// A wrong tag stops only afrinbeto here, not ok1.
			afrinbeto.Stop ();
			if(!deghat.isPlaying){
		 		PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1); deghat.Play ();
			}
		}
	}
	IEnumerator dely (){
		yield return new WaitForSeconds (0.3f);
		transform.position = oldPos;
	}
	void OnMouseUp () {
		coli = 1;
		b1.SetActive (true);
		b2.SetActive (true);
		b3.SetActive (true);
		StartCoroutine (dely());
	}
	/// <summary>
	/// Clearing coli on press keeps triggers touched while dragging from counting; b1 to b3 stay
	/// hidden until release.
	/// </summary>
	void OnMouseDown () {
		b1.SetActive (false);		
		b2.SetActive (false);		
		b3.SetActive (false);	
		coli = 0;
	}
	void Start () {
		oldPos = transform.position;
	}
	void Update () {}
}
