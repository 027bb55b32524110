/*
 * Checks drops onto colliders tagged name_; a question needs three matches. The first two raise
 * the static count_ from 0 to 2, and the third acts by typic_. With typic_ 1 it swaps soal5_1 for
 * soal5_2; with typic_ 2 it stops the question audio and removes soal5 after 1 s. Both paths reset
 * count_ to 0 for the next set. The static coli, set on release and cleared on the next press,
 * gates every branch.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;

public class box_colision : MonoBehaviour {
	public string name_;
	public int typic_;
	public GameObject soal5, soal5_1,soal5_2,animlkhal,animlasl;
	public static int count_;
	public AudioSource afrin,afrinbeto,deghat;
	public GameObject efect_true ,efect_gol,posation1;
	public static int coli;
	Vector2 oldPos;
	public GameObject b1,b2,b3;
	public AudioSource soundsoal;
	private void OnTriggerEnter2D (Collider2D other) {
		// This piece is not destroyed on a match, so after it snaps back it can score again.
		if (other.CompareTag (name_) && coli == 1 && count_ < 2) {
			 Instantiate (efect_true, transform.position, Quaternion.identity);
			afrin.Play ();
			count_++;
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
		} else if (other.CompareTag (name_) && coli == 1 && count_ == 2 && typic_ == 1) {
			 // Third match with typic_ 1, for example count_ 2 going back to 0, moves on to the
			 // second panel.
			 Instantiate (efect_true, transform.position, Quaternion.identity);		
			Instantiate (efect_gol, posation1.transform.position, Quaternion.identity);
			afrin.Play ();
			afrinbeto.Play ();
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
			count_ = 0;
			soal5_1.SetActive (false);
			soal5_2.SetActive (true);
		} else if (other.CompareTag (name_) && coli == 1 && count_ == 2 && typic_ == 2) {
			 // Third match with typic_ 2 closes the whole question. With count_ at 2 and any other
			 // typic_, a matching drop runs no branch.
			 Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, posation1.transform.position, Quaternion.identity);
			soundsoal.Stop ();
			afrin.Play ();
			afrinbeto.Play ();
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
			count_ = 0;
			Destroy (soal5,1f);
		} else if (!other.CompareTag (name_) &&  coli == 1) {
			// On a wrong tag, the praise sounds stop; the score rises only if deghat is not
			// already playing.
			afrin.Stop ();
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
