/*
 * While zende holds and fewer shots than the stored "shoot" limit were fired, spawns shot_ at
 * tofang, plays the sound and shows shots left.
 */
using UnityEngine;
using UnityEngine.UI;

public class soot_b : MonoBehaviour {
	public static int tir;
	public GameObject shot_;
	public GameObject tofang;
	public AudioSource sedashot;
	public Text txt_tir;

	public void soot()
	{
		if(paresh_.zende && tir < PlayerPrefs.GetInt("shoot", 0))
		{
			Instantiate(shot_, tofang.transform.position, Quaternion.identity);
			sedashot.Play();
			tir++;
			// With "shoot" at 3, the first shot shows 2.
			txt_tir.text = (PlayerPrefs.GetInt("shoot", 0) - tir).ToString();
		}
	}
}
