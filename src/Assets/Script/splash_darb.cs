/*
 * When a collider tagged name_ enters, plays bad and starts a chain of five coroutines. At 0.2 s
 * steps they set the material alpha to 0.8, 0.6, 0.4, 0.2 and 0, fading the object out over one
 * second. temp keeps the colour read in Start, so only alpha changes.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class splash_darb : MonoBehaviour {
    public string name_;
    public GameObject darb;
    Color temp;
    public AudioSource bad;
	void OnTriggerEnter2D(Collider2D other)
    {
        if(other.CompareTag(name_))
        {
			bad.Play();
			StartCoroutine(dely1());
        }
    }
    IEnumerator dely1()
    {
        yield return new WaitForSeconds(0.2f);
        temp.a = 0.8f;
        // Reading .material gives this renderer its own material instance, so other objects that
        // share the material are not faded.
        GetComponent<Renderer>().material.color = temp;
        StartCoroutine(dely2());
    }
    IEnumerator dely2()
    {
        yield return new WaitForSeconds(0.2f);
        temp.a = 0.6f;
        GetComponent<Renderer>().material.color = temp;
        StartCoroutine(dely3());
    }
    IEnumerator dely3()
    {
        yield return new WaitForSeconds(0.2f);
        temp.a = 0.4f;
        GetComponent<Renderer>().material.color = temp;
        StartCoroutine(dely4());
    }
    IEnumerator dely4()
    {
        yield return new WaitForSeconds(0.2f);
        temp.a = 0.2f;
        GetComponent<Renderer>().material.color = temp;
        StartCoroutine(dely5());
    }
    IEnumerator dely5()
    {
        yield return new WaitForSeconds(0.2f);
        temp.a = 0f;
        GetComponent<Renderer>().material.color = temp;
    }
    void FadeOut()
    {
        
    }
	void Start ()
    {
        temp = GetComponent<Renderer>().material.color;
    }
	
	
	void Update ()
    {
		
	}
}
