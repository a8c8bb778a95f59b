/*
 * Handles a click on one of four choice buttons and copies the matching challenge from the
 * defitoon_generator_TTC component on the "Défitoon Screen" object into the PlayerPrefs keys for
 * challenge slot 1. The button's GameObject name picks the candidate. Stored serials for all four
 * candidates are loaded into static fields first, and the chosen one is written back as the slot-1
 * serial. After saving, the screen is hidden and the "peut bouger" flag is set to 1.
 */
using UnityEngine;

/// <summary>
/// Intended as a component on each choice button whose GameObject is named "Choisir1" to
/// "Choisir4".
/// </summary>
public class choose_defi : MonoBehaviour {
	/// <summary>
	/// The four serials last read from PlayerPrefs, overwritten on each accepted click and shared
	/// by all instances.
	/// </summary>
	public static int Serial1;
	public static int Serial2;
	public static int Serial3;
	public static int Serial4;
	
	public void Start () {
	
	}
	
	/// <summary>
	/// Unity calls this when the pointer is pressed over this object's collider.
	/// </summary>
	public void OnMouseDown () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so nothing happens unless this key has
		// been stored as exactly 1.
		if(PlayerPrefs.GetInt("nombre max défis") == 1){
			// An objective of 0 marks slot 1 as free; once a choice stores a nonzero objective,
			// later clicks are ignored.
			if(PlayerPrefs.GetInt("Objectif Défi1") == 0){
				// All four serials are read before branching, because the chosen candidate's
				// serial must be copied into "Serial Defi1", which Choisir1 simply writes back
				// unchanged.
				Serial1 = PlayerPrefs.GetInt("Serial Defi1");
				Serial2 = PlayerPrefs.GetInt("Serial Defi2");
				Serial3 = PlayerPrefs.GetInt("Serial Defi3");
				Serial4 = PlayerPrefs.GetInt("Serial Defi4");

				// Names other than the four handled below write nothing and leave the screen open.
				string button_click_str = this.name;
				if(button_click_str == "Choisir1"){				
					// Progress is reset before the new objective is stored so the new challenge
					// starts from 0.
					PlayerPrefs.SetInt("Progression Défi1", 0);
					PlayerPrefs.SetInt("Type Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi1_type));
					PlayerPrefs.SetString("Type Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type_str_defi1));
					PlayerPrefs.SetInt("Niveau Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type2_defi1));
					PlayerPrefs.SetInt("Objectif Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi1_nombre));
					PlayerPrefs.SetInt("Type Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi1_recompense_type));
					PlayerPrefs.SetInt("Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi1_recompense));
					PlayerPrefs.SetInt("Serial Defi1", Serial1);
					// GameObject.Find only returns active objects, so the screen is hidden after
					// the copies; hiding it earlier would make the lookups above return null.
					GameObject.Find("Défitoon Screen").SetActive(false);
					PlayerPrefs.SetInt("peut bouger", 1);
				}

				else if(button_click_str == "Choisir2"){
					PlayerPrefs.SetInt("Progression Défi1", 0);
					PlayerPrefs.SetInt("Type Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi2_type));
					PlayerPrefs.SetString("Type Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type_str_defi2));
					PlayerPrefs.SetInt("Niveau Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type2_defi2));
					PlayerPrefs.SetInt("Objectif Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi2_nombre));
					PlayerPrefs.SetInt("Type Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi2_recompense_type));
					PlayerPrefs.SetInt("Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi2_recompense));
					PlayerPrefs.SetInt("Serial Defi1", Serial2);
					GameObject.Find("Défitoon Screen").SetActive(false);
					PlayerPrefs.SetInt("peut bouger", 1);
				}
					
				else if(button_click_str == "Choisir3"){
					PlayerPrefs.SetInt("Progression Défi1", 0);
					PlayerPrefs.SetInt("Type Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi3_type));
					PlayerPrefs.SetString("Type Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type_str_defi3));
					PlayerPrefs.SetInt("Niveau Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type2_defi3));
					PlayerPrefs.SetInt("Objectif Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi3_nombre));
					PlayerPrefs.SetInt("Type Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi3_recompense_type));
					PlayerPrefs.SetInt("Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi3_recompense));
					PlayerPrefs.SetInt("Serial Defi1", Serial3);
					GameObject.Find("Défitoon Screen").SetActive(false);
					PlayerPrefs.SetInt("peut bouger", 1);
				}
				
				else if(button_click_str == "Choisir4"){				
					PlayerPrefs.SetInt("Progression Défi1", 0);
					PlayerPrefs.SetInt("Type Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi4_type));
					PlayerPrefs.SetString("Type Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type_str_defi4));
					PlayerPrefs.SetInt("Niveau Cog Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).cog_type2_defi4));
					PlayerPrefs.SetInt("Objectif Défi1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi4_nombre));
					PlayerPrefs.SetInt("Type Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi4_recompense_type));
					PlayerPrefs.SetInt("Récompense1", (((GameObject.Find("Défitoon Screen")).GetComponent<defitoon_generator_TTC>()).defi4_recompense));
					PlayerPrefs.SetInt("Serial Defi1", Serial4);
					GameObject.Find("Défitoon Screen").SetActive(false);		
					PlayerPrefs.SetInt("peut bouger", 1);
				}
			}
		}
	}
	
	public void Update () {
	
	}
}
