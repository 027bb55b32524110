/*
 * Drag piece for two baskets: a collider tagged "sabadl" accepts up to four pieces and "sabadr" up
 * to three, each counted in a static field shared by all pieces. An accepted piece is destroyed; a
 * rejected one, or one dropped elsewhere, moves back to where it stood at Start 0.2 seconds after
 * release.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Colision_havij : MonoBehaviour
{
    public static int count_blotr = 0 ;
    public static int count_blotl = 0 ;
    public static int coli=0;
    Vector2 oldPos;
    //--------------------
    public GameObject b1;   
    public GameObject b2;   
    //--------------------
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("sabadl") && coli == 1)
        {
            // When the left basket already holds four, the piece survives, so the coroutine
            // started in OnMouseUp returns it home.
            if (count_blotl < 4)
            {
                count_blotl = count_blotl + 1;
                Destroy(gameObject);
            }

        }
        else if (other.CompareTag("sabadr") && coli == 1)
        {
            if (count_blotr < 3)
            {
                count_blotr = count_blotr + 1;
                Destroy(gameObject);
            }
        }
    }
        //---------------------
        void Start()
    {
        oldPos = transform.position;
    }
    //---------------------
    void Update()
    {
    }
        //---------------------
    void OnMouseUp()
    {
        //---------------
        coli = 1;
        b1.SetActive(true);
        b2.SetActive(true);
        StartCoroutine(dely());

    }
    //---------------------
    void OnMouseDown()
    {
        b1.SetActive(false);
        b2.SetActive(false);
        coli = 0;
        //---------------
    }
    IEnumerator dely()
    {
        yield return new WaitForSeconds(.2f);
        if (isActiveAndEnabled)
            transform.position = oldPos;
    }
}
