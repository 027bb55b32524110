using UnityEngine;

public class des_emtyaz : MonoBehaviour
{
    public GameObject emtyaz;
    public GameObject efect1;
    public GameObject efect2;
    private void OnMouseDown()
    {
        // Fires only with a collider here; one click removes all three referenced objects.
        Destroy(emtyaz);
        Destroy(efect1);
        Destroy(efect2);

    }
    // Start is called before the first frame update
    void Start()
    {



    }

    // Update is called once per frame
    void Update()
    {

    }
}
