/*
 * Object that destroys itself on touching a 'Player' or 'mos' collider. Player hits spawn
 * efect_enfgar and raise the static count_coli, which all instances share. At ten or more,
 * efect_enfgarkol is also spawned and the player object is destroyed.
 */
using UnityEngine;

public class colision_shahab : MonoBehaviour {
	
	private void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == ("Player"))
		{
			Instantiate(efect_enfgar,transform.position,Quaternion.identity	);
			
				// Destroy is deferred to the end of the frame, so the counting below still runs.
				Destroy(gameObject);
			
			count_coli++;
			if(count_coli >= 10)
			{
				Instantiate(efect_enfgarkol,transform.position,Quaternion.identity	);
				
				Destroy(other.gameObject);
				Destroy(other.gameObject,1.0f);

			}
		}
		else if(other.tag == ("mos"))
		{
			Destroy(gameObject);
		}
	}
	public static int count_coli;
	public GameObject efect_enfgar;
	public GameObject efect_enfgarkol;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
