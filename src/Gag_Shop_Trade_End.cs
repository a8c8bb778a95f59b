/*
 * Hides the object named "Trade Screen", found once at Start, when clicked, and resets the
 * "mode_poubelle_on" PlayerPrefs flag to 0.
 */
using System;

[Serializable]
public class Gag_Shop_Trade_End : UnityEngine.MonoBehaviour
{
	private UnityEngine.GameObject texture;

	public void Start () => texture = UnityEngine.GameObject.Find ("Trade Screen");
	
	public void OnMouseDown () {
		texture.SetActive(false);
		UnityEngine.PlayerPrefs.SetInt("mode_poubelle_on", 0);
	}
}
