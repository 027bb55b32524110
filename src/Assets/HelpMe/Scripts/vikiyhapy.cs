/*
 * When a collider whose tag equals the name_ field enters this 2D trigger, hides gham and shows
 * happy; nothing here switches them back.
 */
using UnityEngine;

public class vikiyhapy : MonoBehaviour
{
    public string name_;
    public GameObject gham;
    public GameObject happy;
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag(name_))
        {
            gham.SetActive(false);
            happy.SetActive(true);
        }
    }
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
