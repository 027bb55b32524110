using UnityEngine;


public class play_soal : MonoBehaviour {
    public AudioSource sound_soals;
    public string name_;
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag(name_) || other.CompareTag("zerdarya"))
        {
            // The isPlaying check keeps repeated triggers from restarting the clip mid-play.
            if (!sound_soals.isPlaying)
            {
                sound_soals.Play();
            }
        }
    }
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
