using UnityEngine;
using Xunit;

public class DefisCombats : Partie
{
	[Fact]
	public void l_officier_propose_quatre_defis_et_le_choix_est_retenu()
	{
		commencer("TTC_ToonHQ", "touch HQ Officer", "show");
		GameObject ecran = GameObject.Find("Défitoon Screen");
		Assert.NotNull(ecran);
		for (int i = 1; i <= 4; i++)
		{
			Assert.StartsWith("Vaincre ", texte("Intitulé" + i));
			Assert.StartsWith("Récompense : ", texte("Récompense" + i));
		}
		// While the challenge screen is open, the arrows do not move the toon.
		jouer("hold UpArrow 0.2");
		Assert.Equal(0f, toon.position.x);

		defitoon_generator_TTC defis = ecran.GetComponent<defitoon_generator_TTC>();
		int serial = PlayerPrefs.GetInt("Serial Defi2");
		// The chosen offer, whatever its number, is stored in slot 1 with progress 0.
		jouer("click Choisir2");
		Assert.Null(GameObject.Find("Défitoon Screen"));
		Assert.Equal(1, PlayerPrefs.GetInt("peut bouger"));
		Assert.Equal(defis.defi2_type, PlayerPrefs.GetInt("Type Défi1"));
		Assert.Equal(defis.cog_type_str_defi2, PlayerPrefs.GetString("Type Cog Défi1"));
		Assert.Equal(defis.cog_type2_defi2, PlayerPrefs.GetInt("Niveau Cog Défi1"));
		Assert.Equal(defis.defi2_nombre, PlayerPrefs.GetInt("Objectif Défi1"));
		Assert.Equal(defis.defi2_recompense_type, PlayerPrefs.GetInt("Type Récompense1"));
		Assert.Equal(defis.defi2_recompense, PlayerPrefs.GetInt("Récompense1"));
		Assert.Equal(serial, PlayerPrefs.GetInt("Serial Defi1"));
		Assert.Equal(0, PlayerPrefs.GetInt("Progression Défi1"));

		jouer("touch Porte Playground", "click Toon Book", "click Onglet Défitoons", "show");
		Assert.EndsWith("\n0 sur " + defis.defi2_nombre + " vaincus", texte("Intitulé Défi 1"));
		sans_erreur();
	}

	[Fact]
	public void annuler_ne_retient_rien_et_un_defi_en_cours_ne_change_pas()
	{
		commencer("TTC_ToonHQ", "touch HQ Officer", "show", "click Annuler");
		Assert.Null(GameObject.Find("Défitoon Screen"));
		Assert.Equal(1, PlayerPrefs.GetInt("peut bouger"));
		Assert.Equal(0, PlayerPrefs.GetInt("Objectif Défi1"));
		Assert.Equal(0, PlayerPrefs.GetInt("Type Défi1"));

		// A challenge in progress is kept: the screen stays open and Choisir1 changes nothing.
		PlayerPrefs.SetInt("Type Défi1", 4);
		PlayerPrefs.SetInt("Objectif Défi1", 3);
		PlayerPrefs.SetInt("Progression Défi1", 1);
		jouer("touch HQ Officer", "show", "click Choisir1");
		Assert.NotNull(GameObject.Find("Défitoon Screen"));
		Assert.Equal(4, PlayerPrefs.GetInt("Type Défi1"));
		Assert.Equal(3, PlayerPrefs.GetInt("Objectif Défi1"));
		Assert.Equal(1, PlayerPrefs.GetInt("Progression Défi1"));
	}

	[Fact]
	public void un_defi_reussi_donne_sa_recompense_et_s_efface()
	{
		(int type, int recompense, int max_apres)[] recompenses = { (1, 3, 15), (2, 2, 17) };
		// Type 1 refills laff to the maximum of 15; type 2 adds the reward to the maximum, 15 + 2
		// = 17. Both then clear the slot.
		foreach ((int type, int recompense, int max_apres) in recompenses)
		{
			commencer("TTC_ToonHQ");
			PlayerPrefs.SetInt("Current Laff", 5);
			PlayerPrefs.SetInt("Objectif Défi1", 3);
			PlayerPrefs.SetInt("Progression Défi1", 3);
			PlayerPrefs.SetInt("Serial Defi1", 2);
			PlayerPrefs.SetInt("Type Récompense1", type);
			PlayerPrefs.SetInt("Récompense1", recompense);
			jouer("touch HQ Officer", "show");
			Assert.Null(GameObject.Find("Défitoon Screen"));
			Assert.Equal(max_apres, PlayerPrefs.GetInt("Maximum Laff"));
			Assert.Equal(max_apres, PlayerPrefs.GetInt("Current Laff"));
			Assert.Equal(-1, PlayerPrefs.GetInt("Progression Défi1"));
			Assert.Equal(-1, PlayerPrefs.GetInt("Serial Defi1"));
			Assert.Equal(0, PlayerPrefs.GetInt("Objectif Défi1"));
		}
		sans_erreur();
	}

	GameObject cog;

	text_3d_Cog_TTC description
	{
		get { return cog.transform.FindChild("Cog Description").GetComponent<text_3d_Cog_TTC>(); }
	}

	void engager(int laff = 100, int xp_lancer = 0, int xp_eclaboussure = 0, int gags = 40)
	{
		commencer("TTC_Street_DD");
		PlayerPrefs.SetInt("Maximum Laff", laff);
		PlayerPrefs.SetInt("Current Laff", laff);
		PlayerPrefs.SetInt("ThrowXP", xp_lancer);
		PlayerPrefs.SetInt("SquirtXP", xp_eclaboussure);
		PlayerPrefs.SetInt("Nb_Throw_Lvl1", gags);
		PlayerPrefs.SetInt("Nb_Squirt_Lvl1", gags);
		// Ten seconds give a cog time to appear in the street.
		jouer("wait 10");
		cog = GameObject.FindWithTag("Cog");
	}

	// Clicks the gag until it hits; gives the laff before that click.
	int frapper(string gag)
	{
		for (int i = 0; i < 30; i++)
		{
			int laff = PlayerPrefs.GetInt("Current Laff");
			jouer("click " + gag);
			if (PlayerPrefs.GetInt("Combat") == 0 || texte("Toon Text") != "MISS")
			{
				return laff;
			}
		}
		throw new Xunit.Sdk.XunitException("aucun coup réussi");
	}

	[Fact]
	public void un_cog_apparait_et_le_combat_se_joue_au_cupcake()
	{
		engager();
		Assert.Equal((200f, 5f, 1860f), (cog.transform.position.x, cog.transform.position.y, cog.transform.position.z));
		Assert.Matches("^[^\n]+\n(Chefbot|Loibot|Caissebot|Vendibot)\nNiveau [123]$", description.GetComponent<TextMesh>().text);
		// Cog HP by level: 12, 26 and 46 for levels 1 to 3.
		float hp = new[] { 0f, 12f, 26f, 46f }[description.cog_level];
		Assert.Equal(hp, cog.GetComponent<CogHP>().cog_hp);

		jouer("touch Cog");
		Assert.Equal("Active Cog", cog.tag);
		Assert.Equal(1, PlayerPrefs.GetInt("Combat"));
		foreach (string visible in new[] { "Combat", "Gags", "cog-battle", "Camera", "Lancer EXP_fight" })
		{
			Assert.NotNull(GameObject.Find(visible));
		}
		Assert.Null(GameObject.Find("Toon Book"));
		Assert.Null(GameObject.Find("Main Camera"));
		// Touching the cog puts the toon at x -50 and the cog at x 0, both at z 1860.
		Assert.Equal((-50f, 1860f), (toon.position.x, toon.position.z));
		Assert.Equal((0f, 1860f), (cog.transform.position.x, cog.transform.position.z));
		Vector3 camera = GameObject.Find("Camera").transform.position;
		Assert.Equal((-60f, 43f, 1875f), (camera.x, camera.y, camera.z));

		int laff = frapper("Cupcake");
		// With 0 throw XP a cupcake does 10 and earns 1 XP.
		Assert.Equal("-10", texte("Toon Text"));
		Assert.Equal(hp - 10, cog.GetComponent<CogHP>().cog_hp);
		Assert.Equal(1, Fight_Pick_Gags.exp_throw);
		string riposte = texte("Cog Text");
		Assert.Contains(riposte, new[] { "MISS", "-" + description.dmg_attack1, "-" + description.dmg_attack2, "-" + description.dmg_attack3 });
		// The cog answers with MISS or one of its three attack damages, shown negative and added
		// to laff: 100 and "-5" give 95.
		Assert.Equal(riposte == "MISS" ? laff : laff + int.Parse(riposte), PlayerPrefs.GetInt("Current Laff"));
		sans_erreur();
	}

	[Fact]
	public void les_degats_suivent_l_experience()
	{
		(int lancer, int eclaboussure, string cupcake, string fleur)[] niveaux = { (4, 8, "-11", "-8"), (8, 0, "-12", "-6") };
		// Cupcake does 10 at 0 XP, 11 at 4 and 12 at 8. Flower does 6 at 0 and 8 at 8.
		foreach ((int lancer, int eclaboussure, string cupcake, string fleur) in niveaux)
		{
			engager(xp_lancer: lancer, xp_eclaboussure: eclaboussure);
			jouer("touch Cog");
			// 1000 HP keeps the cog alive through both hits.
			cog.GetComponent<CogHP>().cog_hp = 1000;
			frapper("Cupcake");
			Assert.Equal(cupcake, texte("Toon Text"));
			frapper("Squirting Flower");
			Assert.Equal(fleur, texte("Toon Text"));
		}
	}

	[Fact]
	public void sans_gags_les_boutons_ne_font_rien()
	{
		engager(gags: 0);
		jouer("touch Cog", "click Cupcake", "click Squirting Flower");
		// Without gags nothing is thrown, so the cog does not answer and laff stays at 100.
		Assert.Equal("", texte("Toon Text"));
		Assert.Equal(0, PlayerPrefs.GetInt("Nb_Throw_Lvl1"));
		Assert.Equal(100, PlayerPrefs.GetInt("Current Laff"));
		sans_erreur();
	}

	int progression_apres_victoire(int serial_defi, int serial_cog, string gag)
	{
		engager();
		PlayerPrefs.SetInt("Serial Defi1", serial_defi);
		// Serial -1 is the empty slot a finished challenge leaves, with progress -1 and objective
		// 0.
		PlayerPrefs.SetInt("Progression Défi1", serial_defi == -1 ? -1 : 0);
		PlayerPrefs.SetInt("Objectif Défi1", serial_defi == -1 ? 0 : 3);
		description.cog_serial_number = serial_cog;
		jouer("touch Cog");
		// One HP, so the first hit wins.
		cog.GetComponent<CogHP>().cog_hp = 1;
		frapper(gag);
		return PlayerPrefs.GetInt("Progression Défi1");
	}

	[Fact]
	public void un_combat_gagne_finit_le_combat()
	{
		Assert.Equal(1, progression_apres_victoire(0, 201, "Cupcake"));
		Assert.Equal(0, PlayerPrefs.GetInt("Combat"));
		Assert.Null(GameObject.FindWithTag("Active Cog"));
		Assert.Equal(1, PlayerPrefs.GetInt("ThrowXP"));
		Assert.NotNull(GameObject.Find("Toon Book"));
		Assert.NotNull(GameObject.Find("Main Camera"));
		Assert.Null(GameObject.Find("Combat"));
		Assert.Null(GameObject.Find("Gags"));
		Assert.Null(GameObject.Find("cog-battle"));
		sans_erreur();
	}

	[Fact]
	public void les_cogs_qui_comptent_pour_chaque_defi()
	{
		(int serial_defi, int serial_cog, string gag, int progression)[] cas =
		{
			(-1, 101, "Cupcake", -1),
			(2, 201, "Cupcake", 0), (2, 202, "Squirting Flower", 1),
			(100, 101, "Cupcake", 1), (100, 101, "Squirting Flower", 1), (100, 201, "Cupcake", 0),
			(10000, 501, "Squirting Flower", 1), (10000, 101, "Cupcake", 1),
			(40000, 401, "Cupcake", 1), (40000, 201, "Squirting Flower", 0),
			(100300, 102, "Cupcake", 0), (100300, 503, "Squirting Flower", 1),
		};
		// Progress 1 means the win counted, 0 that this cog did not match, and -1 that no
		// challenge was set.
		foreach ((int serial_defi, int serial_cog, string gag, int progression) in cas)
		{
			Assert.True(progression == progression_apres_victoire(serial_defi, serial_cog, gag), serial_defi + " / " + serial_cog + " / " + gag);
		}
		sans_erreur();
	}

	[Fact]
	public void un_combat_perdu_renvoie_le_toon_triste_au_playground()
	{
		engager(laff: 1);
		jouer("touch Cog");
		cog.GetComponent<CogHP>().cog_hp = 1000;
		// With laff 1 and a 1000 HP cog, at most 40 clicks. The loss ends the combat and sends the
		// toon to the playground with 1 laff.
		for (int i = 0; i < 40 && Moteur.scene == "TTC_Street_DD"; i++)
		{
			jouer("click Cupcake");
		}
		Assert.Equal("TTC_Playground", Moteur.scene);
		Assert.Equal(1, PlayerPrefs.GetInt("Current Laff"));
		Assert.Equal(0, PlayerPrefs.GetInt("Combat"));
		sans_erreur();
	}
}
