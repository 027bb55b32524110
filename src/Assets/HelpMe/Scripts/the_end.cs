/*
 * Loads the scene "leve_return" as soon as a collider tagged Player enters this object's 2D
 * trigger; colliders with any other tag do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class the_end : MonoBehaviour
{
    void Start()
    {
        
    }
    void Update()
    {
        
    }

    
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.CompareTag("Player"))
        {
            SceneManager.LoadScene ("leve_return");
        }
    }
}
