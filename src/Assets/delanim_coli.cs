/*
 * Drag piece that disappears when dropped on a collider tagged name_, counted in the static
 * animcount_ shared by all pieces and capped at five. Pressing hides b1 and b2 and blocks matching
 * through the static coli. Releasing shows them again, and 0.2 seconds later a piece that was not
 * consumed returns to its Start position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class delanim_coli : MonoBehaviour
{
    public static int animcount_=0;
    Vector2 oldPos;
    public static int coli;
    //--------------------
    public GameObject b1;
    public GameObject b2;
    public GameObject b3;
    public GameObject b4;
    public GameObject b5;
    //---------------------
    public string name_;
    void OnTriggerEnter2D(Collider2D other)
    {

        // Once five pieces have matched, further drops are rejected and the piece snaps back.
        if (other.CompareTag(name_) && coli == 1 && animcount_<5)
        {
            animcount_ = animcount_ + 1;
            Destroy(this.gameObject);
        }
    }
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
    void Start()
    {
        oldPos = transform.position;
    }
    void Update()
    {  
    }
}
