/*
 * Closes the open book on click: it hides the pages, shows the book icon texture again and hides
 * the exit button itself.
 */
using UnityEngine;

[System.Serializable]
public class exit : MonoBehaviour {
    GameObject tb;
    GUITexture texture;

	// Use this for initialization
	void Start () {
		tb = GameObject.Find("Pages");
        texture = GameObject.Find("Toon Book").GetComponent(typeof(GUITexture)) as GUITexture;
	}

    void OnMouseDown()
    {
        tb.SetActive(false);
        texture.enabled = true;
        GameObject.Find("exit").SetActive(false);
    }
}
