using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class home_buttons : MonoBehaviour {
	public GameObject panel_;
	public AudioSource click_;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


	
	public void panel_menu()
	{
		// If click_ is unassigned, the exception is caught and the panel stays hidden.
		try
		{
			click_.Play();
			panel_.SetActive(true);
		}
		catch
		{
			
		}
		
	}
	
	
	
}
