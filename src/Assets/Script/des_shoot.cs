/*
 * Destroys itself on touching a collider tagged name_, adding one to a count shared by all
 * instances.
 */
using UnityEngine;

public class des_shoot : MonoBehaviour {
	public static int count_shoot;
	public string name_;

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.CompareTag(name_))
		{
			count_shoot++;
			Destroy(gameObject);
		}
	}
}
