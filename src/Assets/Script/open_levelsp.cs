using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class open_levelsp : MonoBehaviour {
	public GameObject panel_lev;
	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// Needs a collider. btn_exit_lev hides the same kind of panel.
	/// </summary>
	private void OnMouseDown()
	{
		panel_lev.SetActive(true);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
