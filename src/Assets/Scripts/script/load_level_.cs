/*
 * Clicking plays a click sound, restores normal time speed and loads the scene named in lev.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class load_level_ : MonoBehaviour
{
    public AudioSource click_;
    public string lev;
    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnMouseDown()
    {
        click_.Play();
        // Time.timeScale is global and survives scene loads, so a paused value would otherwise
        // carry over.
        Time.timeScale = 1;
        SceneManager.LoadScene(lev);
    }
}
