/*
 * Gradually fills the Image on this object while it is enabled. Each enable starts a coroutine
 * that adds fil_imag to fillAmount every tim_anim seconds until the fill reaches 1. Disabling the
 * object resets the fill to zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class animation_menu : MonoBehaviour {
	private Image fillimg;
	public float tim_anim;

	public float fil_imag;

	
	void Start () {
		fillimg = GetComponent<Image>();
	}
	
	void OnEnable () {
		StartCoroutine(dely_dest());
	}

	void OnDisable()
	{
		if(!gameObject.activeInHierarchy)
		{
			fillimg.fillAmount = 0;
		}
	}
	
	IEnumerator dely_dest()
	{
        yield return new WaitForSeconds(tim_anim);
		if(fillimg.fillAmount < 1)
        {
       
             fillimg.fillAmount = fillimg.fillAmount + fil_imag;
        }
				
		StartCoroutine(dely_dest());
	}
	
	void Update () {
		
	}
}
