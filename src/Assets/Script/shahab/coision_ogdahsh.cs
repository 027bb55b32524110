/*
 * Health bar driven by the shared colision_shahab.count_coli. Each trigger from a
 * 'shoot_sh'-tagged collider restarts sedazakhm and sets fillimg 0.1 lower per counted hit. At ten
 * or more the bar is empty and the counter is reset to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class coision_ogdahsh : MonoBehaviour {
	public AudioSource sedazakhm;
	public Image fillimg;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.CompareTag("shoot_sh"))
		{
			sedazakhm.Stop();
    sedazakhm.Play();
			// A counter n from 1 to 9 maps to 1 - n/10, so 4 gives 0.6. A counter of 0 leaves the
			// bar unchanged.
			if(colision_shahab.count_coli == 1)
			{
				fillimg.fillAmount = 0.9f;
				Debug.Log("90");
			}
			else if(colision_shahab.count_coli == 2)
			{
				fillimg.fillAmount = 0.8f;
			}
			else if(colision_shahab.count_coli == 3)
			{
				fillimg.fillAmount = 0.7f;
			}
			else if(colision_shahab.count_coli == 4)
			{
				fillimg.fillAmount = 0.6f;
			}
			else if(colision_shahab.count_coli == 5)
			{
				fillimg.fillAmount = 0.5f;
			}
			else if(colision_shahab.count_coli == 6)
			{
				fillimg.fillAmount = 0.4f;
			}
			else if(colision_shahab.count_coli == 7)
			{
				fillimg.fillAmount = 0.3f;
			}
			else if(colision_shahab.count_coli == 8)
			{
				fillimg.fillAmount = 0.2f;
			}
			else if(colision_shahab.count_coli == 9)
			{
				fillimg.fillAmount = 0.1f;
			}
			else if(colision_shahab.count_coli > 9)
			{
				fillimg.fillAmount = 0;
			}
			
			if(colision_shahab.count_coli >= 10)
			{
			 colision_shahab.count_coli = 0;
			}
			
		}
	}
}
