using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class return_bobo : MonoBehaviour {

	// Use this for initialization
	void Start () {
        StartCoroutine(loadmain());

    }

    // Update is called once per frame
    void Update () {
		
	}

    IEnumerator loadmain()
    {
        // Goes to main_ after 15 seconds unless the scene changes first.
        yield return new WaitForSeconds(15.0f);
        SceneManager.LoadScene("main_");
    }
}
