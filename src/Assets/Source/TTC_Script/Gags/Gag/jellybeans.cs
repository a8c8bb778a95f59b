/*
 * Saves the static Jellybeans score into PlayerPrefs under the key "Jellybeans".
 */
using UnityEngine;

using System;

[System.Serializable]
public class jellybeans : MonoBehaviour {
	score score_toon;

	void  sauver_jellybeans (){
		score_toon = GameObject.Find("Toon_prototype_1").GetComponent( typeof(score) ) as score;
		PlayerPrefs.SetInt("Jellybeans",score.Jellybeans);
	}
}
