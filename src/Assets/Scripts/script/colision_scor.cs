/*
 * At Start, iTween glides this object to maghsad's position over one second with sine easing.
 * Update then hides the object and spawns efect_true once it arrives.
 */
using UnityEngine;

public class colision_scor : MonoBehaviour
{
    public GameObject maghsad;
    public GameObject efect_true;
    void Start()
    {


        iTween.MoveTo(gameObject, iTween.Hash("position", maghsad.transform.position, "time", 1f, "easetype", iTween.EaseType.easeInOutSine));



    }

    // Update is called once per frame
    void Update()
    {
        // Unity's Vector3 == compares with a small tolerance, so arrival is detected without exact
        // float equality.
        if (gameObject.transform.position == maghsad.transform.position)
        {
            // Deactivating the object stops further Update calls, so the effect is spawned only
            // once.
            gameObject.SetActive(false);
            Instantiate(efect_true, transform.position, Quaternion.identity);
        }
    }
}
