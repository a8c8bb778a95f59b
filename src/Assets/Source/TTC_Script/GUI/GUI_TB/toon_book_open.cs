/*
 * Opens the book when its icon is clicked. Start resolves every object by name before deactivating
 * any of them, because GameObject.Find skips inactive objects. OnMouseDown shows the pages with
 * the gag page in front, refreshes the two gag counts from PlayerPrefs and hides the icon texture.
 */
using UnityEngine;

[System.Serializable]
public class toon_book_open : MonoBehaviour {
    GameObject pages;
    GameObject gag;
    GUIText Cupcakes;
    GUIText Squirting_Flowers;
    GameObject defis;
    GameObject button_exit;
    GUITexture texture;

	// Use this for initialization
	void Start () {
        pages = GameObject.Find("Pages");
        gag = GameObject.Find("Page Gag");
        Cupcakes = GameObject.Find("Nb_Cupcake").GetComponent(typeof(GUIText)) as GUIText;
        Squirting_Flowers = GameObject.Find("Nb_Squirting").GetComponent(typeof(GUIText)) as GUIText;
        defis = GameObject.Find("Page Défitoon");
        button_exit = GameObject.Find("exit");
        texture = GameObject.Find("Toon Book").GetComponent(typeof(GUITexture)) as GUITexture;
        gag.SetActive(false);
        defis.SetActive(false);
        button_exit.SetActive(false);
        pages.SetActive(false);
	}

    void OnMouseDown()
    {
        pages.SetActive(true);
        gag.SetActive(true);
        defis.SetActive(false);
        button_exit.SetActive(true);     
        // The counts are read here once per opening, while Gag_Exp rewrites the same labels every
        // frame.
        Cupcakes.text = PlayerPrefs.GetInt("Nb_Throw_Lvl1").ToString();
        Squirting_Flowers.text = PlayerPrefs.GetInt("Nb_Squirt_Lvl1").ToString();
        texture.enabled = false;
    }
}
