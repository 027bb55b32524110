/*
 * Trigger zone that changes which objects are active. Any collider entering it plays erf, shows
 * tir_ with the PlayerPrefs 'shoot' value (0 if unset), and activates ghools_, tnak1, shoots,
 * manedar and the second button pair. It also hides the first button pair and charectr.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class ogdaha_colis : MonoBehaviour {
    public GameObject btn1_1;
	public GameObject btn1_2;
	public GameObject btn2_1;
	public GameObject btn2_2;
	public GameObject shoots;
    public GameObject charectr;
	public GameObject tnak1;
	public AudioSource erf;
    public GameObject ghools_;
    public GameObject loose1;
    public Text tir;
    public GameObject tir_;
    public GameObject manedar;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
        erf.Play();
        tir_.SetActive(true);
        tir.text = PlayerPrefs.GetInt("shoot", 0).ToString();
        ghools_.SetActive(true);
		tnak1.SetActive(true);
		btn1_1.SetActive(false);
		btn1_2.SetActive(false);
		btn2_1.SetActive(true);
		btn2_2.SetActive(true);
		shoots.SetActive(true);
		charectr.SetActive(false);
        manedar.SetActive(true);
	}
}
