/*
 * Deactivates its own GameObject three seconds after every enable, so each reactivation shows it
 * for another three seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class del_angosht : MonoBehaviour {

    void OnEnable () {
        StartCoroutine(dely_dest());
	}
    IEnumerator dely_dest()
    {
        yield return new WaitForSeconds(3.0f);
        gameObject.SetActive (false);
    }

    // Update is called once per frame
    void Update () {
		
	}
}
