/*
 * Sends a pressed object back to its starting spot shortly after the button is released, unless a
 * trigger has already consumed it. A trigger tagged "sabadl" accepts at most two such objects and
 * one tagged "sabadr" at most one, counted in statics shared by every instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;

public class colision_sib : MonoBehaviour {
    public static int count_blotr=0;
    public static int count_blotl=0;
    /// <summary>
    /// Set to 0 on press and to 1 on release.
    /// </summary>
    public static int coli;

    Vector2 oldPos;
    public GameObject b1;
    public GameObject b2;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("sabadl"))
        {
            // Once the left count reaches 2 the object is not destroyed, and it returns to oldPos
            // after release.
            if (count_blotl < 2)
            {

                count_blotl++;
                Destroy(this.gameObject);
            }
        }
        else
        {
            if (other.CompareTag("sabadr"))
            {
                if (count_blotr < 1)
                {
                    count_blotr++;
                    Destroy(this.gameObject);
                }
            }

        }
    }
    // Start is called before the first frame update
    void Start()
    {
        oldPos = transform.position;
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnMouseUp()
    {
        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        StartCoroutine(dely());
    }
    private void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        coli = 0;
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.1f);
        // If a trigger destroyed the object during the 0.1 s wait, the coroutine ends with it and
        // this line never runs.
        transform.position = oldPos;
    }
}
