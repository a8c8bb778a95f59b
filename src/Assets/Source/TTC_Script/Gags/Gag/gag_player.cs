/*
 * Holds the level-one Throw and Squirt gag counts as statics and writes them to the PlayerPrefs
 * keys that the book displays.
 */
using UnityEngine;

[System.Serializable]
public class gag_player : MonoBehaviour {
	
	public static int Throw1;
	public static int Squirt1;
	
	void  sauver_gags (){
		PlayerPrefs.SetInt("Nb_Throw_Lvl1",Throw1);
		PlayerPrefs.SetInt("Nb_Squirt_Lvl1",Squirt1);
	}
}
