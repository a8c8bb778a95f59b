/*
 * Closes the "Défitoon Screen" on click without saving, and sets "peut bouger" to 1.
 */
using UnityEngine;

public class defitoon_annuler_choix : MonoBehaviour {
	
	public void Start () {
	
	}
	
	public void OnMouseDown () {
		GameObject.Find("Défitoon Screen").SetActive(false);
		PlayerPrefs.SetInt("peut bouger", 1);
	}
	
	public void Update () {
	
	}
}
