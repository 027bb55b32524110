/*
 * Stores a fixed value under the kochoretesh key in ObscuredPrefs whenever menmarhale is called.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using CodeStage.AntiCheat.ObscuredTypes;

public class kochoretesh_ : MonoBehaviour {

	public void menmarhale()
	{
		ObscuredPrefs.SetString("kochoretesh","menmarhale");
	}
}
