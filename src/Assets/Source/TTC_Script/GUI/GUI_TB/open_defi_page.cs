using UnityEngine;

[System.Serializable]
public class open_defi_page : MonoBehaviour {

    GameObject gag;
    GameObject defis;

	// Use this for initialization
	void Awake () {
		defis = GameObject.Find("Page Défitoon");
        gag = GameObject.Find("Page Gag");  
	}
	
    void OnMouseDown()
    {
        defis.SetActive(true);
        gag.SetActive(false);
    }

	// Update is called once per frame
	void Update () {

	}
}
