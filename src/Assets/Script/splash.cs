/*
 * Sets splashimag's alpha to 0, fades it in over 1.5 s, waits 3 s, then starts a 2.5 s fade-out.
 * One second later it loads main_ if loginaval holds the value chekret writes, and levlog
 * otherwise.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using CodeStage.AntiCheat.ObscuredTypes;
public class splash : MonoBehaviour {
	public Image splashimag;
	public AudioSource mahve;
	public string levlog;
	public string main_;

	IEnumerator Start ()
	{
		
		splashimag.canvasRenderer.SetAlpha (0.0f);
		FadeIn ();
		mahve.Play();

			yield return new WaitForSeconds(3.0f);
		
			FadeOut ();
			mahve.Play();
		yield return new WaitForSeconds(1.0f);
			if(ObscuredPrefs.GetString("loginaval") == "keha")
			{
				SceneManager.LoadScene(main_);
			}
			else
			{
				SceneManager.LoadScene(levlog);
			}
	}

	void FadeIn()
	{
		splashimag.CrossFadeAlpha (1.0f, 1.5f, false);
	}

	void FadeOut()
	{
		splashimag.CrossFadeAlpha (0.0f, 2.5f, false);
	}
}
