/*
 * Moves the object toward maghsad with iTween over time_s seconds, easing in and out. Once its
 * position equals maghsad's exactly, it snaps back to the start position and begins again. Until
 * then, Update issues a fresh MoveTo on every frame.
 */
using UnityEngine;

public class move_angosht : MonoBehaviour {
    public GameObject maghsad;
	public float time_s;
	Vector2 oldPos;
	// Use this for initialization
	void Start () {
		oldPos = this.transform.position;
			iTween.MoveTo(gameObject, iTween.Hash("position", maghsad.transform.position, "time",time_s, "easetype", iTween.EaseType.easeInOutSine)); 

	}
	
	// Update is called once per frame
	void Update () { 
		
		if(gameObject.transform.position == maghsad.transform.position)
		{
		this.transform.position = oldPos;
		
		}
		 else
		{
			iTween.MoveTo(gameObject, iTween.Hash("position", maghsad.transform.position, "time",time_s, "easetype", iTween.EaseType.easeInOutSine)); 
		}
	}
}
