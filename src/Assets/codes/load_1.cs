using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

public class load_1 : MonoBehaviour
{
    Image fillimg;
    public float timeamt;
    float time;
    public string level;
    // Start is called before the first frame update
    void Start()
    {
        // The fill drains from 1 to 0 over timeamt seconds; timeamt 2 gives 0.5 after 1 s.
        fillimg = GetComponent<Image>();
        time = timeamt;
    }

    // Update is called once per frame
    void Update()
    {
        // With timeamt 0 or less the scene loads on the first frame and the division never runs.
        if (time > 0)

        {

            time -= Time.deltaTime;
            fillimg.fillAmount = time / timeamt;


        }
        else
        {
            SceneManager.LoadScene(level);//تغییر صحنه
        }
    }
}
