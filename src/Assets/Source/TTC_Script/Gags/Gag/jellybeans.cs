using UnityEngine;

using System;

[System.Serializable]
public class jellybeans : MonoBehaviour {
	score setf;

	void  Hi (){
		setf = GameObject.Find("Toon_prototype_1").GetComponent( typeof(score) ) as score;
		PlayerPrefs.SetInt("Jellybeans",score.Jellybeans);
	}
}
