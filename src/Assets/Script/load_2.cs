/*
 * Counts timeamt seconds down, draining the Image fill from 1 to 0, then loads the scene named in
 * the load_lev ObscuredPrefs entry. After time reaches zero, LoadScene is called on every frame
 * and its errors are ignored.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using CodeStage.AntiCheat.ObscuredTypes;
public class load_2 : MonoBehaviour {
	private Image fillimg;
	private string level;
		public float timeamt;
		private float time;
	
	void Start ()
	{
		fillimg = GetComponent<Image>();
			time = timeamt;

		level = ObscuredPrefs.GetString ("load_lev", "");
	}
	

	void Update ()
	{
		if(time > 0)
		{
			time -= Time.deltaTime;
			fillimg.fillAmount = time / timeamt;
		}
		     else 
		{
			try
			{
				SceneManager.LoadScene (level);
			}
			catch
			{
				
			}
		}
	}
}
