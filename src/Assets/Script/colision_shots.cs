/*
 * Destroys itself with an efect_zakhm effect on touching a collider tagged name_; the fifth such
 * hit across all instances also destroys the target.
 */
using UnityEngine;

public class colision_shots : MonoBehaviour {
	public static int count_coli;
	public string name_;
	public GameObject efect_zakhm;

	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.CompareTag(name_))
		{
			count_coli++;
			Instantiate(efect_zakhm, transform.position, Quaternion.identity);
			Destroy(gameObject);
			if(count_coli >= 5)
			{
				Destroy(other.gameObject);
			}
		}
	}
}
