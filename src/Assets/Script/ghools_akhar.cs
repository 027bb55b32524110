/*
 * From Start, two coroutines call each other forever. After one second, dahan_, tir_ and
 * dast_atshin are shown with sedahayoola; two seconds later they are swapped back for dast_khalee.
 * Each trigger from a 'shoot'-tagged collider plays sedazakhm and sets fillimg from the shared
 * colision_shots.count_coli. paresh_.zende is true from Start until this object is destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ghools_akhar : MonoBehaviour {
    public AudioSource sedahayoola;
    public GameObject dahan_;
    public GameObject dast_atshin;
    public GameObject dast_khalee;
    public GameObject tir_;
	public GameObject mane1;
	public AudioSource sound_soals;
	public AudioSource sedazakhm ;
	public Image fillimg;
    void Start () {
        StartCoroutine(dely());
		paresh_.zende = true;
    }
	
	
	void Update () {
		
	}
	
	
	/// <summary>
	/// Destroys mane1, plays sound_soals and clears paresh_.zende. Exceptions are swallowed, so a
	/// failure in an earlier step skips the later ones.
	/// </summary>
	void OnDestroy()
	{
		try{
		
			Destroy(mane1);
			sound_soals.Play();
			paresh_.zende = false;
			
    	}catch{}
	}
	
	void OnDisable()
	{
		
	}
    IEnumerator dely()
    {
        yield return new WaitForSeconds(1.0f);
        sedahayoola.Stop();
        sedahayoola.Play();
        dahan_.SetActive(true);
        tir_.SetActive(true);
        dast_atshin.SetActive(true);
        dast_khalee.SetActive(false);
        StartCoroutine(dely1());
    }
    IEnumerator dely1()
    {
        yield return new WaitForSeconds(2.0f);
        sedahayoola.Play();
        sedahayoola.Stop();
        tir_.SetActive(false);
        dahan_.SetActive(false);
        dast_atshin.SetActive(false);
        dast_khalee.SetActive(true);
        StartCoroutine(dely());
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        
            if (other.CompareTag("shoot"))
        {
			sedazakhm.Stop();
    sedazakhm.Play();
			// Maps the hit counter to the bar: 1 gives 0.8, 2 gives 0.6, 3 gives 0.4 and 4 gives
			// 0.2. Above 4 it empties the bar and destroys dahan_, and at 5 or more the counter is
			// reset to 0.
			if(colision_shots.count_coli == 1)
			{
				fillimg.fillAmount = 0.8f;
			}
			else if (colision_shots.count_coli == 2)
            {
				fillimg.fillAmount = 0.6f;
			}
			else if (colision_shots.count_coli == 3)
            {
				fillimg.fillAmount = 0.4f;
			}
			else if (colision_shots.count_coli == 4)
            {
				fillimg.fillAmount = 0.2f;
			}
			else if (colision_shots.count_coli > 4)
			
			{
				Destroy(dahan_);
				fillimg.fillAmount = 0;
			}
			if(colision_shots.count_coli >= 5)
            {
             colision_shots.count_coli = 0;
            }


        }
    }
}
