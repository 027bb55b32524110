/*
 * Runs a two-stage pick question with static count and count_1 shared by every instance; name_
 * "true" marks the correct objects. Each stage takes two correct clicks. Stage 0 ends by swapping
 * soal7_1 for soal7_2, and stage 1 ends by removing soal7 after 1 s. The last pick is not
 * destroyed but made invisible. It raises both counters to 2, so no later correct click matches
 * any branch.
 */
using UnityEngine;
using System.Xml.Serialization;
using Object = UnityEngine.Object;
public class select_kaktoos_ : MonoBehaviour {
	public string name_;
	public static int count,count_1;
	public AudioSource pook,deghat,afrinbeto;
	public GameObject soal7_1,soal7_2,soal7;
	public GameObject efect_true ,efect_gol,posation1;
	Color temp;
	public AudioSource soundsoal;
	void Start () {}
	void Update () {}
	void OnMouseDown () {
		if (name_ == "true" && count < 1 && count_1 == 0) {		
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Destroy (this.gameObject);
			pook.Play ();
			count++;		
		} else if (name_ == "true" && count == 1 && count_1 == 0) {		
			// Stage 0 finishes here: count goes back to 0 and count_1 to 1.
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, posation1.transform.position, Quaternion.identity);
			deghat.Stop ();
			pook.Play ();
			afrinbeto.Play ();
			count = 0;
			count_1++;
			Destroy (this.gameObject);
			soal7_1.SetActive (false);
			soal7_2.SetActive (true);
		} 
		else if (name_ == "true" && count < 1 && count_1 == 1) {		
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Destroy (this.gameObject);
			pook.Play ();
			count++;
		} else if (name_ == "true" && count == 1 && count_1 == 1) {		
			// Stage 1 finishes here; the counters become 2 and 2.
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, posation1.transform.position, Quaternion.identity);
			count++;
			count_1++;
			soundsoal.Stop ();
			// temp is never given other channel values, so it stays the default all-zero Color and
			// the material turns fully transparent.
			temp.a = 0f;
			GetComponent<Renderer> ().material.color = temp;
			deghat.Stop ();
			pook.Play ();
			afrinbeto.Play ();
			Destroy (soal7,1f);
		} else if (name_ != "true") {
			// A wrong pick adds one to the stored score only while deghat is idle.
			pook.Stop ();
			afrinbeto.Stop ();
			if (!deghat.isPlaying) {
		 		PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1); deghat.Play ();
			}
		} 
	}
}
