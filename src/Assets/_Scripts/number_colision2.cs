/*
 * Sets up a ten-drop question. Each piece dropped on a collider tagged name_ while the shared coli
 * flag is 1 destroys itself and raises the static count_. Drops 1 to 9 take count_ from 0 to 9.
 * The tenth drop, seen with count_ at 9, finishes the question and leaves count_ at 10, after
 * which matches run no branch. Pressing a piece hides b0 to b9 and clears coli; releasing shows
 * them, sets coli and snaps the piece back after 0.3 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Xml.Serialization;

public class number_colision2 : MonoBehaviour {
	public string name_;
	public GameObject soal1,animlkhal,animlasl;
	public static int count_;
	public AudioSource ok1,afrinbeto,deghat;
	public GameObject efect_true ,efect_gol,posation_4;
	public static int coli;
Vector2 oldPos;
public GameObject b0,b1,b2,b3,b4,b5,b6,b7,b8,b9;
	public AudioSource soundsoal;
	private void OnTriggerEnter2D (Collider2D other) {
		if (other.CompareTag (name_) && coli == 1 && count_ <9) {
			// Destroy is deferred to the end of the frame, so transform.position is still valid
			// for the effect spawned below.
			Destroy (this.gameObject);
			 Instantiate (efect_true, transform.position, Quaternion.identity);
			ok1.Play ();
			count_++;
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
		} else if (other.CompareTag (name_) && coli == 1 && count_ == 9 ) {
			 // The finishing drop stops ok1 and the question audio, and plays only the goal
			 // praise.
			 Instantiate (efect_true, transform.position, Quaternion.identity);		
			Instantiate (efect_gol, posation_4.transform.position, Quaternion.identity);
			soundsoal.Stop ();
			Destroy (this.gameObject);
			ok1.Stop ();
			afrinbeto.Play ();
			animlasl.SetActive (true);
			animlkhal.SetActive (false);
			count_++;
			Destroy (soal1,1f);
		} else if (!other.CompareTag (name_) &&  coli == 1) {
			// A drop on a wrong tag scores one only while deghat is idle.
			ok1.Stop ();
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
		b0.SetActive (true);
b1.SetActive (true);
b2.SetActive (true);
b3.SetActive (true);
b4.SetActive (true);
b5.SetActive (true);
b6.SetActive (true);
b7.SetActive (true);
b8.SetActive (true);
b9.SetActive (true);
		StartCoroutine (dely());
	}
	void OnMouseDown () {
b0.SetActive (false);		
b1.SetActive (false);		
b2.SetActive (false);		
b3.SetActive (false);		
b4.SetActive (false);		
b5.SetActive (false);		
b6.SetActive (false);		
b7.SetActive (false);		
b8.SetActive (false);		
b9.SetActive (false);		
		coli = 0;
	}
	void Start () {
		oldPos = transform.position;
	}
	void Update () {}
}
