using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class btn_exit_lev : MonoBehaviour {
	/// <summary>
	/// OnMouseDown fires only if this object has a collider.
	/// </summary>
	private void OnMouseDown()
	{
		panel_lev.SetActive(false);
	}
	public GameObject panel_lev;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
