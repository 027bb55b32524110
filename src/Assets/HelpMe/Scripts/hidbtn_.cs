using UnityEngine;

public class hidbtn_ : MonoBehaviour
{
    // Start is called before the first frame update
    public GameObject btnf;
    public GameObject btnb;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Hides both buttons together. showbtnforwar restores the same pair.
    /// </summary>
    public void hidbtnforwar()
    {
        btnf.SetActive(false);
        btnb.SetActive(false);
    }
    public void showbtnforwar()
    {
        btnf.SetActive(true);
        btnb.SetActive(true);
    }
    
}
