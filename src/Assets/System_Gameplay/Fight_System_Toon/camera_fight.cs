/*
 * Switches the scene between exploration and fight every frame from the Combat PlayerPrefs flag. A
 * value of 1 shows the fight camera, fight panels and XP labels and hides the book; any other
 * value does the reverse and turns off the battle music.
 */
using UnityEngine;

[System.Serializable]
public class camera_fight : MonoBehaviour
{
	private GameObject music;

	private GameObject cam1;

	private GameObject cam2;

	private GameObject fight;

	private GameObject fight_gag_screen;

	private GameObject Lancer_EXP;

	private GameObject Eclaboussure_EXP;

	private GameObject book;

	public void Start()
	{
		music = GameObject.Find("cog-battle");
		cam1 = GameObject.Find("Main Camera");
		cam2 = GameObject.Find("Camera");
		cam1.SetActive(true);
		cam2.SetActive(false);
		fight = GameObject.Find("Combat");
		fight_gag_screen = GameObject.Find("Gags");
		Lancer_EXP = GameObject.Find("Lancer EXP_fight");
		Eclaboussure_EXP = GameObject.Find("Eclaboussure EXP_fight");
		book = GameObject.Find("Toon Book");
		fight.SetActive(false);
		fight_gag_screen.SetActive(false);
		Lancer_EXP.SetActive(false);
		Eclaboussure_EXP.SetActive(false);
	}

	public void Update()
	{
		if (PlayerPrefs.GetInt("Combat") == 1)
		{
			cam1.SetActive(false);
			cam2.SetActive(true);
			fight.SetActive(true);
			Lancer_EXP.SetActive(true);
			Eclaboussure_EXP.SetActive(true);
			fight_gag_screen.SetActive(true);
			book.SetActive(false);
		}
		else
		{
			cam1.SetActive(true);
			cam2.SetActive(false);
			fight.SetActive(false);
			Lancer_EXP.SetActive(false);
			Eclaboussure_EXP.SetActive(false);
			fight_gag_screen.SetActive(false);
			// Music is only turned off here; nothing in this script turns it back on.
			music.SetActive(false);
			book.SetActive(true);
		}
	}
}
