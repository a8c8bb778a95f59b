/*
 * Keeps the in-fight gag panel current by reading gag counts and throw and squirt XP from
 * PlayerPrefs every frame and writing them into GUIText labels found by name in Start. Each XP
 * label shows the value against the next threshold in the ladder 10, 50, 400, 1000, 2000, 6000,
 * and shows 10000 once XP reaches 6000. The fight script saves XP only when a cog dies, so these
 * labels change at kills, not at each hit.
 */
using System;
using UnityEngine;

[Serializable]
public class Gag_Exp_Fight : MonoBehaviour
{
	[NonSerialized]
	public static int TuXP;

	[NonSerialized]
	public static int TrapXP;

	[NonSerialized]
	public static int LureXP;

	[NonSerialized]
	public static int SoundXP;

	[NonSerialized]
	public static int ThrowXP;

	[NonSerialized]
	public static int SquirtXP;

	[NonSerialized]
	public static int DropXP;

	private GUIText TooniqueExperience;

	private GUIText PiegeExperience;

	private GUIText LeurreExperience;

	private GUIText TapageExperience;

	private GUIText LancerExperience;

	private GUIText EclaboussureExperience;

	private GUIText ChuteExperience;

	private GUIText Cupcakes;

	private GUIText Squirting_Flowers;

	private GameObject Fruit_Pie_Slice;

	public void Start()
	{
		ThrowXP = PlayerPrefs.GetInt("ThrowXP");
		SquirtXP = PlayerPrefs.GetInt("SquirtXP");
		// GameObject.Find returns only active objects, so these labels must be active when this
		// Start runs.
		Cupcakes = (GUIText)GameObject.Find("Nb_Cupcake_fight").GetComponent(typeof(GUIText));
		Squirting_Flowers = (GUIText)GameObject.Find("Nb_Squirting_fight").GetComponent(typeof(GUIText));
		LancerExperience = (GUIText)GameObject.Find("Lancer EXP_fight").GetComponent(typeof(GUIText));
		EclaboussureExperience = (GUIText)GameObject.Find("Eclaboussure EXP_fight").GetComponent(typeof(GUIText));
	}

	public void Update()
	{
		ThrowXP = PlayerPrefs.GetInt("ThrowXP");
		SquirtXP = PlayerPrefs.GetInt("SquirtXP");
		Cupcakes.text = PlayerPrefs.GetInt("Nb_Throw_Lvl1").ToString();
		Squirting_Flowers.text = PlayerPrefs.GetInt("Nb_Squirt_Lvl1").ToString();
		// ThrowXP 37 shows as "   37 / 50". The leading spaces drop from four to none as the
		// threshold grows.
		if (ThrowXP < 10)
		{
			LancerExperience.text = "    " + PlayerPrefs.GetInt("ThrowXP") + " / 10";
		}
		else if (ThrowXP < 50)
		{
			LancerExperience.text = "   " + PlayerPrefs.GetInt("ThrowXP") + " / 50";
		}
		else if (ThrowXP < 400)
		{
			LancerExperience.text = "  " + PlayerPrefs.GetInt("ThrowXP") + " / 400";
		}
		else if (ThrowXP < 1000)
		{
			LancerExperience.text = " " + PlayerPrefs.GetInt("ThrowXP") + " / 1000";
		}
		else if (ThrowXP < 2000)
		{
			LancerExperience.text = PlayerPrefs.GetInt("ThrowXP") + " / 2000";
		}
		else if (ThrowXP < 6000)
		{
			LancerExperience.text = PlayerPrefs.GetInt("ThrowXP") + " / 6000";
		}
		else
		{
			LancerExperience.text = PlayerPrefs.GetInt("ThrowXP") + " / 10000";
		}
		// Squirt uses the same threshold ladder and padding as throw.
		if (SquirtXP < 10)
		{
			EclaboussureExperience.text = "    " + PlayerPrefs.GetInt("SquirtXP") + " / 10";
		}
		else if (SquirtXP < 50)
		{
			EclaboussureExperience.text = "   " + PlayerPrefs.GetInt("SquirtXP") + " / 50";
		}
		else if (SquirtXP < 400)
		{
			EclaboussureExperience.text = "  " + PlayerPrefs.GetInt("SquirtXP") + " / 400";
		}
		else if (SquirtXP < 1000)
		{
			EclaboussureExperience.text = " " + PlayerPrefs.GetInt("SquirtXP") + " / 1000";
		}
		else if (SquirtXP < 2000)
		{
			EclaboussureExperience.text = PlayerPrefs.GetInt("SquirtXP") + " / 2000";
		}
		else if (SquirtXP < 6000)
		{
			EclaboussureExperience.text = PlayerPrefs.GetInt("SquirtXP") + " / 6000";
		}
		else
		{
			EclaboussureExperience.text = PlayerPrefs.GetInt("SquirtXP") + " / 10000";
		}
	}
}
