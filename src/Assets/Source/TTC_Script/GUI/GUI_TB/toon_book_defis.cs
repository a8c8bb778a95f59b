/*
 * Writes the text of the first challenge and its reward into two labels every frame, from
 * PlayerPrefs keys ending in 1. The challenge type selects the sentence template, and the reward
 * type selects the reward wording. Both labels are looked up by name on each call, so they must be
 * active while this runs.
 */
using UnityEngine;

[System.Serializable]
public class toon_book_defis : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

    //Page défi
	// Update is called once per frame
	void Update () {

        // An unsaved key reads as 0. Any value outside 1 to 5 matches no branch, so the label
        // keeps its previous text.
        int type_defi = PlayerPrefs.GetInt("Type Défi1");
        //Affichage texte pour défi
        if (type_defi == 1)
        {
            // Type 1 counts any Cog. With objective 5 and progress 2 it reads "Vaincre 5 Cogs\nA
            // Toontown Central\n2 sur 5 vaincus".
            GameObject.Find("Intitulé Défi 1").GetComponent<GUIText>().text =
                "Vaincre " + PlayerPrefs.GetInt("Objectif Défi1") +
                " Cogs\nA Toontown Central\n" + PlayerPrefs.GetInt("Progression Défi1") +
                " sur " + PlayerPrefs.GetInt("Objectif Défi1") + " vaincus";
        }
        else if (type_defi == 2)
        {
            // Types 2 and 3 build identical text, with the stored Cog kind string in place of
            // "Cogs".
            GameObject.Find("Intitulé Défi 1").GetComponent<GUIText>().text =
                "Vaincre " + PlayerPrefs.GetInt("Objectif Défi1") +
                " " + PlayerPrefs.GetString("Type Cog Défi1") + "\nA Toontown Central\n" + PlayerPrefs.GetInt("Progression Défi1") +
                " sur " + PlayerPrefs.GetInt("Objectif Défi1") + " vaincus";
        }
        else if (type_defi == 3)
        {
            GameObject.Find("Intitulé Défi 1").GetComponent<GUIText>().text =
                "Vaincre " + PlayerPrefs.GetInt("Objectif Défi1") +
                " " + PlayerPrefs.GetString("Type Cog Défi1") + "\nA Toontown Central\n" + PlayerPrefs.GetInt("Progression Défi1") +
                " sur " + PlayerPrefs.GetInt("Objectif Défi1") + " vaincus";
        }
        else if (type_defi == 4)
        {
            // Types 4 and 5 add a minimum level line from "Niveau Cog Défi1", and type 5 also
            // names the Cog kind.
            GameObject.Find("Intitulé Défi 1").GetComponent<GUIText>().text =
                "Vaincre " + PlayerPrefs.GetInt("Objectif Défi1") +
                " Cogs\nde niveau " + PlayerPrefs.GetInt("Niveau Cog Défi1") + 
                " ou plus\nA Toontown Central\n" + PlayerPrefs.GetInt("Progression Défi1") +
                " sur " + PlayerPrefs.GetInt("Objectif Défi1") + " vaincus";
        }
        else if (type_defi == 5)
        {
            GameObject.Find("Intitulé Défi 1").GetComponent<GUIText>().text =
                "Vaincre " + PlayerPrefs.GetInt("Objectif Défi1") +
                " " + PlayerPrefs.GetString("Type Cog Défi1") + "\nde niveau " + PlayerPrefs.GetInt("Niveau Cog Défi1") +
                " ou plus\n A Toontown Central\n" + PlayerPrefs.GetInt("Progression Défi1") +
                " sur " + PlayerPrefs.GetInt("Objectif Défi1") + " vaincus";
        }

        // Only reward types 1 and 2 write the reward label. Other values, including 0 from an
        // unsaved key, leave it unchanged.
        int reward_type = PlayerPrefs.GetInt("Type Récompense1");
        //Affichage récompense
        if (reward_type == 1)
        {
            GameObject.Find("Récompense Défi 1").GetComponent<GUIText>().text =
                "Récompense : Image Numéro " + PlayerPrefs.GetInt("Récompense1") +
                " de la série";
        }
        else if (reward_type == 2)
        {
            // Picks singular or plural: 1 gives "+1 Point de vie Max", while 3 gives "+3 Points de
            // vie Max".
            if (PlayerPrefs.GetInt("Récompense1") == 1)
            {
                GameObject.Find("Récompense Défi 1").GetComponent<GUIText>().text =
    "Récompense : +" + PlayerPrefs.GetInt("Récompense1") +
    " Point de vie Max";
            }
            else
            {
                GameObject.Find("Récompense Défi 1").GetComponent<GUIText>().text =
    "Récompense : +" + PlayerPrefs.GetInt("Récompense1") +
    " Points de vie Max";
            }
        }

	}
}
