/*
 * Clicking a white object of type "rasoo", "joghd" or "sanjab" turns it green and raises that
 * type's static counter, capped at 1, 1 and 3. Clicking a green object turns it white and lowers
 * the counter if it is above zero. Clicking a white object whose type is already full stops ok
 * and, while deghat is silent, adds one to the saved score. After every click, a full set of 1, 1
 * and 3 spawns the effects, destroys soal6_1, activates soal6_2 and zeroes the counters.
 */
using UnityEngine;

public class color1_g2_lev2 : MonoBehaviour {

	public string type_;
	public static int rasoo;
	public static int joghd;
	public static int sanjab;
	/// <summary>
	/// stat1 is per instance and becomes "ok" only on the instance whose click completes the set.
	/// Other instances keep responding afterwards.
	/// </summary>
	private string stat1;
	public GameObject soal6_1;
	public GameObject soal6_2;
	public AudioSource klick;
	public AudioSource ok;
	public AudioSource deghat;
	public GameObject efect_true;
	public GameObject efect_gol;
	public GameObject position_;
	 
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void OnMouseDown ()
	{
		if (stat1 != "ok") {
			klick.Play ();
			Color s = GetComponent<Renderer> ().material.color;
			if (s == Color.white && type_ == "rasoo" && rasoo < 1){
				Instantiate (efect_true, transform.position, Quaternion.identity);
				GetComponent<Renderer> ().material.color = Color.green;
				rasoo += 1;

			}else if(s == Color.white && type_ == "rasoo" && rasoo == 1){
				ok.Stop ();
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}
			}
		
			// This if is not chained to the rasoo tests above. Because s was read before any
			// recolouring, a rasoo object turned green above is not turned back white by the green
			// branches below in the same click.
			if (s == Color.white && type_ == "joghd" && joghd < 1){
				Instantiate (efect_true, transform.position, Quaternion.identity);
				GetComponent<Renderer> ().material.color = Color.green;
				joghd += 1;

			}else if(s == Color.white && type_ == "joghd" && joghd == 1){
				ok.Stop ();
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}
			}else
			if (s == Color.white && type_ == "sanjab" && sanjab < 3){
				Instantiate (efect_true, transform.position, Quaternion.identity);
				GetComponent<Renderer> ().material.color = Color.green;
				sanjab += 1;
			}else if(s == Color.white && type_ == "sanjab" && sanjab == 3){
				ok.Stop ();
				if (!deghat.isPlaying)
				{
					PlayerPrefs.SetInt ("score", PlayerPrefs.GetInt ("score", 0) + 1);
					deghat.Play ();
				}

			}else if(s == Color.green && type_ == "rasoo" && rasoo > 0){

				rasoo -= 1;
				GetComponent<Renderer> ().material.color = Color.white;
			}else if(s == Color.green && type_ == "rasoo" && rasoo ==0){
				GetComponent<Renderer> ().material.color = Color.white;
			}else if(s == Color.green && type_ == "joghd" && joghd > 0){
				joghd -= 1;
				GetComponent<Renderer> ().material.color = Color.white;
			}else if(s == Color.green && type_ == "joghd" && joghd ==0){
				GetComponent<Renderer> ().material.color = Color.white;
			}else
			if (s == Color.green && type_ == "sanjab" && sanjab > 0){

				sanjab -= 1;
				GetComponent<Renderer> ().material.color = Color.white;
			}else if(s == Color.green && type_ == "sanjab" && sanjab == 0){
				GetComponent<Renderer> ().material.color = Color.white;
			}

		}
		// This check runs even when stat1 is "ok". Since the counters are zeroed here, it fires
		// again only after a fresh full set.
		if (rasoo == 1 && joghd == 1 && sanjab == 3) {
			Instantiate (efect_true, transform.position, Quaternion.identity);
			Instantiate (efect_gol, position_.transform.position, Quaternion.identity);
			stat1 = "ok";
			ok.Play ();
			Destroy (soal6_1);
			soal6_2.SetActive (true);
			rasoo = 0;
			joghd = 0;
			sanjab = 0;
		}
	}



}
