using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class nazarat : MonoBehaviour {

	public void Rate()
	{
		// This URL scheme only opens if the matching store app is installed.
		Application.OpenURL("bazaar://details?id=com.priratix.boobeenabghevaryazee");
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
