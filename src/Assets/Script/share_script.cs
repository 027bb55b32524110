using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class share_script : MonoBehaviour {
	
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	/// <summary>
	/// The body is empty, so a button wired to it does nothing.
	/// </summary>
	public void sharing()
	{
		
	}
}
