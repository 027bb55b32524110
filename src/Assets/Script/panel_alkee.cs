/*
 * Empty MonoBehaviour with no fields or methods; attaching it adds no behaviour.
 */
using UnityEngine; 
using UnityEngine.UI; 
using UnityEngine.SceneManagement; 

public class panel_alkee : MonoBehaviour{
} 
