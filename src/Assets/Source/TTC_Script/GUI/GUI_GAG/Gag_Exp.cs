/*
 * Shows the player's Throw and Squirt experience as "current / next threshold" text, and the stock
 * of the two level-one gags, all read from PlayerPrefs. Start looks up the on-screen GUIText
 * objects by name once. Update then rewrites their text every frame, so values saved to
 * PlayerPrefs elsewhere appear without any further call.
 */
using UnityEngine;


[System.Serializable]
public class Gag_Exp : MonoBehaviour {
	
	//Variable EXP Lancer et Eclaboussure
	public static int TuXP;	
	public static int TrapXP;	
	public static int LureXP;
	public static int SoundXP;	
	public static int ThrowXP;
	public static int SquirtXP;
	public static int DropXP;
	//Texte EXP
	private GUIText TooniqueExperience;
	private GUIText PiegeExperience;
	private GUIText LeurreExperience;
	private GUIText TapageExperience;
	private GUIText LancerExperience;
	private GUIText EclaboussureExperience;
	private GUIText ChuteExperience;
	//Nombre gags
	private GUIText Cupcakes;
	private GUIText Squirting_Flowers;
	//Object fruit pie slice
	private GameObject Fruit_Pie_Slice;

	
	// Use this for initialization
	void  Start (){
		//récupération des variables gags / EXP
		ThrowXP = PlayerPrefs.GetInt("ThrowXP");
		SquirtXP = PlayerPrefs.GetInt("SquirtXP");
		// GameObject.Find returns only active objects, so these named objects must be active when
		// Start runs, or Update will dereference null.
		Cupcakes =  GameObject.Find("Nb_Cupcake").GetComponent(typeof(GUIText)) as GUIText;
		Squirting_Flowers = GameObject.Find("Nb_Squirting").GetComponent(typeof(GUIText)) as GUIText;
		Fruit_Pie_Slice = GameObject.Find("Fruit Pie Slice");
		
		//récup des barres
		LancerExperience = GameObject.Find("Lancer EXP").GetComponent(typeof(GUIText)) as GUIText;
		EclaboussureExperience =  GameObject.Find("Eclaboussure EXP").GetComponent(typeof(GUIText)) as GUIText;

		
	}
	
	// Update is called once per frame
	void  Update (){
		//affichage nb gags
		Cupcakes.text = PlayerPrefs.GetInt("Nb_Throw_Lvl1").ToString();
		Squirting_Flowers.text = PlayerPrefs.GetInt("Nb_Squirt_Lvl1").ToString();
		//Affichage EXP
		ThrowXP = PlayerPrefs.GetInt("ThrowXP");
		SquirtXP = PlayerPrefs.GetInt("SquirtXP");
		// Takes the first threshold above the current XP. For example, 120 fails < 10 and < 50,
		// passes < 400, and shows "  120 / 400". The padding shrinks as the range grows, and from
		// 1000 up there is none. Any value of 6000 or more is shown against 10000.
		if(ThrowXP < 10)
		{
			LancerExperience.text = "    " + PlayerPrefs.GetInt("ThrowXP") + " / " + "10";
		}
		else if(ThrowXP < 50)
		{
			LancerExperience.text = "   " + PlayerPrefs.GetInt("ThrowXP") + " / " + "50";
		}
		else if(ThrowXP < 400)
		{
			LancerExperience.text = "  " + PlayerPrefs.GetInt("ThrowXP") + " / " + "400";
		}
		else if(ThrowXP < 1000)
		{
			LancerExperience.text = " " + PlayerPrefs.GetInt("ThrowXP") + " / " + "1000";
		}
		else if(ThrowXP < 2000)
		{
			LancerExperience.text = PlayerPrefs.GetInt("ThrowXP") + " / " + "2000";
		}	
		else if(ThrowXP < 6000)
		{
			LancerExperience.text = PlayerPrefs.GetInt("ThrowXP") + " / " + "6000";
		}
		else
		{
			LancerExperience.text = PlayerPrefs.GetInt("ThrowXP") + " / " + "10000";
		}
		
		// Applies the same threshold ladder to Squirt XP and its own label.
		if(SquirtXP < 10)
		{
			EclaboussureExperience.text = "    " + PlayerPrefs.GetInt("SquirtXP") + " / " + "10";
		}
		else if(SquirtXP < 50)
		{
			EclaboussureExperience.text = "   " + PlayerPrefs.GetInt("SquirtXP") + " / " + "50";
		}
		else if(SquirtXP < 400)
		{
			EclaboussureExperience.text = "  " + PlayerPrefs.GetInt("SquirtXP") + " / " + "400";
		}
		else if(SquirtXP < 1000)
		{
			EclaboussureExperience.text = " " + PlayerPrefs.GetInt("SquirtXP") + " / " + "1000";
		}
		else if(SquirtXP < 2000)
		{
			EclaboussureExperience.text = PlayerPrefs.GetInt("SquirtXP") + " / " + "2000";
		}	
		else if(SquirtXP < 6000)
		{
			EclaboussureExperience.text = PlayerPrefs.GetInt("SquirtXP") + " / " + "6000";
		}
		else
		{
			EclaboussureExperience.text = PlayerPrefs.GetInt("SquirtXP") + " / " + "10000";
		}
	}
}
