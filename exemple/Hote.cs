// The host: does the Unity engine's part for one run. It seeds a new toon, loads the scenes that
// Scenes builds, and turns each typed line into Unity's messages followed by frames.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Runs the game for one session. The constructor loads the starting scene. Each call to executer
/// turns one typed command into engine messages and frames of a fixed length.
/// </summary>
public class Hote
{
	// The rate Mouvement_Toon.Awake asks for.
	const float duree_frame = 1f / 100;

	public Hote(string scene)
	{
		Moteur.reinitialiser();
		Scenes.enregistrer();
		// A new toon: the values the scripts read before any script writes them.
		PlayerPrefs.SetInt("Maximum Laff", 15);
		PlayerPrefs.SetInt("Current Laff", 15);
		PlayerPrefs.SetInt("nombre max défis", 1);
		PlayerPrefs.SetInt("Progression Défi1", -1);
		PlayerPrefs.SetInt("Serial Defi1", -1);
		Moteur.charger(scene);
		// Only the starting scene is printed here; frame prints the scene name again only when a
		// frame changes it.
		Console.WriteLine("scène " + scene);
	}

	public bool fini { get { return Moteur.fini; } }

	public void executer(string ligne)
	{
		// Splitting into at most two parts keeps names with spaces whole: "click Acheter Cupcake"
		// gives the command "click" and reste "Acheter Cupcake". An empty line gives the command
		// "" and falls to the usage message.
		string[] mots = ligne.Trim().Split(' ', 2);
		string reste = mots.Length > 1 ? mots[1].Trim() : "";
		switch (mots[0])
		{
			case "click":
				// The lookup sits inside the action handed to frame, not before it, so the object
				// is searched for when the engine runs that action.
				frame(() => message(GameObject.Find(reste), reste, o => Moteur.envoyer(o, "OnMouseDown")));
				break;
			case "touch":
				// touch and enter look up their target by tag, while the toon itself is found by
				// name.
				frame(() => message(GameObject.FindWithTag(reste), reste, o => Moteur.toucher(GameObject.Find("Toon_Prototype_1"), o)));
				break;
			case "enter":
				frame(() => message(GameObject.FindWithTag(reste), reste, o => Moteur.traverser(GameObject.Find("Toon_Prototype_1"), o)));
				break;
			case "hold":
				string[] touche_duree = reste.Split(' ');
				// Enum.TryParse is case-sensitive here, so "uparrow" is refused, and it also
				// accepts a number string as a key code.
				if (touche_duree.Length == 2 && Enum.TryParse(touche_duree[0], out KeyCode touche))
				{
					Moteur.tenir(touche, true);
					// The key stays down across every frame of the duration. If the duration does
					// not parse, frames prints its message and the key is released with no frame
					// between.
					frames(touche_duree[1]);
					Moteur.tenir(touche, false);
				}
				else
				{
					Console.WriteLine("hold UpArrow|DownArrow|LeftArrow|RightArrow SECONDES");
				}
				break;
			case "wait":
				frames(reste);
				break;
			case "show":
				// One frame without events runs first, so the listing shows the state after that
				// frame.
				frame(null);
				montrer();
				break;
			default:
				Console.WriteLine("lignes : click NOM, hold TOUCHE SECONDES, touch TAG, enter TAG, wait SECONDES, show");
				break;
		}
	}

	static void message(GameObject objet, string nom, Action<GameObject> envoi)
	{
		if (objet == null)
		{
			Console.WriteLine("aucun objet actif : " + nom);
		}
		else
		{
			envoi(objet);
		}
	}

	void frames(string secondes)
	{
		// InvariantCulture makes "0.5" parse whatever the machine's locale. NumberStyles.Float
		// also allows a sign, an exponent and surrounding spaces.
		if (!double.TryParse(secondes, NumberStyles.Float, CultureInfo.InvariantCulture, out double duree))
		{
			Console.WriteLine("SECONDES : un nombre, comme 0.5");
			return;
		}
		// Short or negative durations give no frames: 0.004 s rounds 0.4 down to 0, and -1 gives
		// -100, which the loop never enters. 1.234 s gives 123 frames.
		int nombre = (int) Math.Round(duree / duree_frame);
		// The loop stops early once the game is over, so the remaining frames are dropped.
		for (int i = 0; i < nombre && !fini; i++)
		{
			frame(null);
		}
	}

	void frame(Action evenements)
	{
		// The name is taken before the frame so that a scene change made during the frame can be
		// detected.
		string scene = Moteur.scene;
		Moteur.frame(duree_frame, evenements);
		if (Moteur.scene != scene)
		{
			Console.WriteLine("scène " + Moteur.scene);
		}
		if (fini)
		{
			Console.WriteLine("fin du jeu");
		}
	}

	static string chiffre(float valeur)
	{
		// At most two decimals, no trailing zeros, dot separator: 3.456 gives "3.46" and 2 gives
		// "2".
		return valeur.ToString("0.##", CultureInfo.InvariantCulture);
	}

	void montrer()
	{
		// The active objects are copied into an array because they are walked twice, once for the
		// names and once for the details.
		GameObject[] actifs = Moteur.objets_actifs().ToArray();
		Console.WriteLine("-- " + Moteur.scene + " : " + string.Join(", ", actifs.Select(o => o.name)));
		foreach (GameObject objet in actifs)
		{
			// A GUIText's text wins; the TextMesh is read only when there is no GUIText or its
			// text is null. Newlines are escaped so each object stays on one output line.
			string texte = objet.GetComponent<GUIText>()?.text ?? objet.GetComponent<TextMesh>()?.text;
			GUITexture image = objet.GetComponent<GUITexture>();
			if (texte != null)
			{
				Console.WriteLine("  " + objet.name + " : \"" + texte.Replace("\n", "\\n") + "\"");
			}
			if (image != null)
			{
				// A GUITexture with no texture shows "aucune", and a disabled one is marked
				// "(masquée)".
				Console.WriteLine("  " + objet.name + " : image " + (image.texture?.name ?? "aucune") + (image.enabled ? "" : " (masquée)"));
			}
		}
		GameObject toon = GameObject.Find("Toon_Prototype_1");
		if (toon != null)
		{
			// The y Euler angle is the toon's heading about the vertical axis.
			Vector3 p = toon.transform.position;
			Console.WriteLine("toon : (" + chiffre(p.x) + ", " + chiffre(p.y) + ", " + chiffre(p.z) + "), cap " + chiffre(toon.transform.eulerAngles.y) + "°");
		}
		// Integer prefs are listed first, then text prefs, which are quoted.
		Console.WriteLine("PlayerPrefs : " + string.Join(", ",
			Moteur.prefs_entieres.Select(p => p.Key + "=" + p.Value).Concat(Moteur.prefs_textes.Select(p => p.Key + "=\"" + p.Value + "\""))));
	}
}
