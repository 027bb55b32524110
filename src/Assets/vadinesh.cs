using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class vadinesh : MonoBehaviour
{
    public ObscuredString vadin;


    // Start is called before the first frame update
    void Start()
    {
        // Runs on every start, overwriting the stored load_lev with vadin.
        ObscuredPrefs.SetString("load_lev", vadin);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
