/*
 * Clicking stores "on" in ObscuredPrefs under the key held in level.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class vazchal : MonoBehaviour
{
    public ObscuredString level;
    private void OnMouseDown()
    {
        ObscuredPrefs.SetString(level, "on");
    }
}
