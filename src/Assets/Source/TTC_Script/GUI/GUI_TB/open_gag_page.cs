using UnityEngine;

[System.Serializable]
public class open_gag_page : MonoBehaviour {
    
    GameObject gag;
    GameObject defis;

    // Use this for initialization
    void Awake() {
        gag = GameObject.Find("Page Gag");  
        defis = GameObject.Find("Page Défitoon");

    }

    void OnMouseDown()
    {
        gag.SetActive(true);
        defis.SetActive(false);    
    }

    // Update is called once per frame
    void Update () {
    }
}
