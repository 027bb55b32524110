/*
 * Two public methods activate or deactivate the assigned dahan_ogh object; Start and Update do
 * nothing.
 */
using UnityEngine;

public class dahan_ogdaha : MonoBehaviour {
    public GameObject dahan_ogh;
    public void opendahan()
    {
        dahan_ogh.SetActive(true);
    }
    public void closedahan()
    {
        dahan_ogh.SetActive(false);
    }

    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
