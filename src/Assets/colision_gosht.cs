/*
 * Counts an object into one of two shared static tallies when it enters a trigger tagged "sabadl"
 * (up to 6) or "sabadr" (up to 7), and destroys the object as it is counted. Releasing the mouse
 * shows b1 and b2, and 0.1 s later moves the object back to its start position if it still exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class colision_gosht : MonoBehaviour
{
    public static int count_blotr;
    public static int count_blotl;
    public static int coli;
    private Vector2 oldPos;
    public GameObject b1;
    public GameObject b2;

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("sabadl"))
        {
            // If the tally is already full, the object is not destroyed and snaps back on release.
            if (count_blotl < 6)
            {
                count_blotl++;

                Destroy(gameObject);
            }
        }
        else if (other.CompareTag("sabadr"))
        {
            if (count_blotr < 7)
            {
                count_blotr++;

                Destroy(gameObject);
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
    void OnMouseUp()
    {

        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        StartCoroutine(dely());
    }
    void OnMouseDown()
    {

        b1.SetActive(false);

        b2.SetActive(false);
        coli = 0;
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.1f);
        transform.position = oldPos;

    }
}
