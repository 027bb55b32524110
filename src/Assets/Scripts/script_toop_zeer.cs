/*
 * When this object's trigger meets a collider tagged "zerdarya", it shows ghools, shoot and tir.
 * It then moves toop right in 0.5-unit steps every 0.3 s, with dely and dely1 starting each other
 * until the static counter t reaches 3. Example: t goes 0→1→2→3 and toop moves 1.5 units in total.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class script_toop_zeer : MonoBehaviour
{
    /// <summary>
    /// Static, so shared by all instances; each instance's Start sets it back to 0.
    /// </summary>
    static int t;
    public GameObject toop;
    public GameObject ghools;
    public GameObject shoot;
    public GameObject tir;

    void Start()
    {
        t = 0;

    }

    void Update()
    {

    }

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("zerdarya"))
        {
            try
            {
                    ghools.SetActive(true);
                    shoot.SetActive(true);
                    tir.SetActive(true);
                    StartCoroutine(dely());
            }
            catch
            {
            }
        }
    }




    /// <summary>
    /// Each step checks t before moving, so after three steps the chain stops, and a later trigger
    /// starts a chain that ends at once.
    /// </summary>
    IEnumerator dely()
    {
        yield return new WaitForSeconds(0.3f);

        if (t < 3)
        {

            toop.transform.position = new Vector2(toop.transform.position.x + 0.5f, toop.transform.position.y);
            t = t + 1;
            StartCoroutine(dely1());
        }

    }

    IEnumerator dely1()
    {
        yield return new WaitForSeconds(0.3f);

        if (t < 3)
        {

            toop.transform.position = new Vector2(toop.transform.position.x + 0.5f, toop.transform.position.y);
            t = t + 1;
            StartCoroutine(dely());
        }
    }




}
