/*
 * Pressing the object hides b1 and b2 and sets the shared static coli to 0. Releasing sets coli to
 * 1, shows them again and, 0.1 seconds later, moves the object back to where Start found it.
 */
using UnityEngine;
using System.Collections;

public class Colision_blo : MonoBehaviour {

	public static int count_blotr;
	public static int count_blotl;
	public static int coli;
	private Vector2 oldPos;

	public GameObject b1;
	public GameObject b2;
	void OnTriggerEnter2D(Collider2D other){
		// Contacts count only while coli is 1. "sabadl" accepts two objects and "sabadr" accepts
		// one, counted in statics shared by every instance. An accepted object is destroyed, and
		// once a side is full the object stays.
		if (other.CompareTag ("sabadl") && coli == 1) {
			if (count_blotl < 2) 
			{
				count_blotl += 1;
				Destroy (gameObject);
			}
		} else if (other.CompareTag ("sabadr") && coli == 1 && count_blotr < 1) {
			
			count_blotr += 1; 
			Destroy (gameObject);
		}

	}


	// Use this for initialization
	void Start () {
		oldPos = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnMouseUp(){
		coli = 1;
		b1.SetActive (true);
		b2.SetActive (true);
		StartCoroutine (dely ());

	}
	void OnMouseDown(){
		b1.SetActive (false);
		b2.SetActive (false);
		coli = 0;
	}
	IEnumerator dely()
	{
		yield return new WaitForSeconds (0.1f);
		transform.position = oldPos;
	}
}
