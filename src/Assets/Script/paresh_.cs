/*
 * paresh raises the object by ertefa for half a second; colliders tagged name_ add to a count
 * shared by all instances.
 */
using System.Collections;
using UnityEngine;

public class paresh_ : MonoBehaviour {
	public static bool zende = true;
	public static int count_coli;
	public string name_;
	public float ertefa;
	Vector2 oldPos;

	void Start () {
		oldPos = transform.position;
	}

	public void paresh()
	{
		// Only acts from rest, so calls made during a lift are ignored until dely restores oldPos.
		if(zende && (Vector2)transform.position == oldPos)
		{
			transform.position = new Vector2(oldPos.x, oldPos.y + ertefa);
			StartCoroutine(dely());
		}
	}

	IEnumerator dely()
	{
		yield return new WaitForSeconds(0.5f);
		transform.position = oldPos;
	}

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.CompareTag(name_))
		{
			count_coli++;
		}
	}
}
