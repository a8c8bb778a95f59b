using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class Playground : Partie
{
	static readonly Regex nom_de_cog = new Regex("^[^\n]+\n(Chefbot|Loibot|Caissebot|Vendibot)\nNiveau [0-9]+$");

	[Fact]
	public void le_toon_book_montre_les_gags_les_defis_et_se_referme()
	{
		commencer("TTC_Playground", "show");
		Assert.Null(GameObject.Find("Pages"));
		Assert.Null(GameObject.Find("exit"));
		PlayerPrefs.SetInt("Nb_Throw_Lvl1", 3);
		PlayerPrefs.SetInt("Nb_Squirt_Lvl1", 2);
		jouer("click Toon Book", "show");
		Assert.NotNull(GameObject.Find("Page Gag"));
		Assert.Null(GameObject.Find("Page Défitoon"));
		Assert.False(GameObject.Find("Toon Book").GetComponent<GUITexture>().enabled);
		Assert.Equal("3", texte("Nb_Cupcake"));
		Assert.Equal("2", texte("Nb_Squirting"));
		Assert.Equal("    0 / 10", texte("Lancer EXP"));

		PlayerPrefs.SetInt("Type Défi1", 4);
		PlayerPrefs.SetInt("Objectif Défi1", 3);
		PlayerPrefs.SetInt("Niveau Cog Défi1", 2);
		PlayerPrefs.SetInt("Progression Défi1", 1);
		PlayerPrefs.SetInt("Type Récompense1", 2);
		PlayerPrefs.SetInt("Récompense1", 2);
		jouer("click Onglet Défitoons", "show");
		Assert.Null(GameObject.Find("Page Gag"));
		Assert.Equal("Vaincre 3 Cogs\nde niveau 2 ou plus\nA Toontown Central\n1 sur 3 vaincus", texte("Intitulé Défi 1"));
		Assert.Equal("Récompense : +2 Points de vie Max", texte("Récompense Défi 1"));

		jouer("click exit", "show");
		Assert.Null(GameObject.Find("Pages"));
		Assert.Null(GameObject.Find("exit"));
		Assert.True(GameObject.Find("Toon Book").GetComponent<GUITexture>().enabled);
		sans_erreur();
	}

	[Fact]
	public void la_ligne_d_experience_suit_les_paliers()
	{
		(int xp, string ligne)[] paliers =
		{
			(0, "    0 / 10"), (12, "   12 / 50"), (399, "  399 / 400"), (999, " 999 / 1000"),
			(1500, "1500 / 2000"), (5999, "5999 / 6000"), (7000, "7000 / 10000"),
		};
		// XP is shown over the next step, and the left padding shrinks as XP grows: 12 gives 50,
		// 399 gives 400, 7000 gives 10000.
		foreach ((int xp, string ligne) in paliers)
		{
			commencer("TTC_Playground");
			PlayerPrefs.SetInt("ThrowXP", xp);
			PlayerPrefs.SetInt("SquirtXP", xp);
			jouer("click Toon Book", "show");
			Assert.Equal(ligne, texte("Lancer EXP"));
			Assert.Equal(ligne, texte("Eclaboussure EXP"));
		}
	}

	[Fact]
	public void la_jauge_de_rigolpoints_suit_le_laff()
	{
		commencer("TTC_Playground", "show");
		GUITexture image = GameObject.Find("Laff Point Texture").GetComponent<GUITexture>();
		Assert.Equal("15    15", texte("Nb_HP"));
		Assert.Equal("pointer66", image.texture.name);
		(int laff, string pointeur)[] seuils =
		{
			(12, "pointer56"), (9, "pointer46"), (7, "pointer36"), (3, "pointer26"), (1, "pointer16"), (0, "pointer06"),
		};
		// The pointer drops one step per band of laff: 15 gives 66, 12 gives 56, down to 0 giving
		// 06.
		foreach ((int laff, string pointeur) in seuils)
		{
			PlayerPrefs.SetInt("Current Laff", laff);
			jouer("show");
			Assert.Equal(pointeur, image.texture.name);
		}
	}

	[Fact]
	public void un_toon_sans_laff_rentre_triste_au_playground()
	{
		commencer("TTC_Street_MM", "show");
		PlayerPrefs.SetInt("Current Laff", 0);
		PlayerPrefs.SetInt("Combat", 1);
		// Laff 0 during a combat sends the toon to the playground with 1 laff and the combat flag
		// off.
		jouer("show", "show");
		Assert.Equal("TTC_Playground", Moteur.scene);
		Assert.Equal(1, PlayerPrefs.GetInt("Current Laff"));
		Assert.Equal(0, PlayerPrefs.GetInt("Combat"));
		Assert.Equal("1    15", texte("Nb_HP"));
		sans_erreur();
	}

	[Fact]
	public void une_glace_soigne_disparait_et_revient()
	{
		commencer("TTC_Playground", "show", "show");
		Vector3 p = GameObject.FindWithTag("Heal Ice").transform.position;
		// The ice appears at one of five fixed places.
		Assert.Contains((p.x, p.y, p.z), new[] { (110f, 10f, 600f), (300f, 40f, 528f), (600f, 30f, 775f), (600f, 35f, 400f), (500f, 10f, 140f) });

		PlayerPrefs.SetInt("Current Laff", 10);
		jouer("enter Heal Ice");
		// One ice heals 3, 10 to 13, and comes back about 2 s later.
		Assert.Equal(13, PlayerPrefs.GetInt("Current Laff"));
		Assert.Null(GameObject.FindWithTag("Heal Ice"));
		jouer("wait 1.9");
		Assert.Null(GameObject.FindWithTag("Heal Ice"));
		jouer("wait 0.2");
		Assert.NotNull(GameObject.FindWithTag("Heal Ice"));
		sans_erreur();
	}

	[Fact]
	public void les_soins_selon_le_laff_manquant()
	{
		(int avant, int apres)[] soins = { (5, 8), (13, 15), (14, 15) };
		// Healing stops at the maximum of 15: 5 gives 8, 13 and 14 give 15.
		foreach ((int avant, int apres) in soins)
		{
			commencer("TTC_Playground", "show");
			PlayerPrefs.SetInt("Current Laff", avant);
			jouer("enter Heal Ice");
			Assert.Equal(apres, PlayerPrefs.GetInt("Current Laff"));
		}
		// At full laff the ice stays and heal_spawn stays 0.
		commencer("TTC_Playground", "show", "enter Heal Ice", "show");
		Assert.Equal(15, PlayerPrefs.GetInt("Current Laff"));
		Assert.NotNull(GameObject.FindWithTag("Heal Ice"));
		Assert.Equal(0, PlayerPrefs.GetInt("heal_spawn"));
	}

	[Fact]
	public void les_etiquettes_font_face_au_toon()
	{
		commencer("TTC_Playground", "hold RightArrow 0.3");
		// Labels face the toon at its heading plus 90°: a 30° turn gives 120, and -30° gives 60.
		Assert.Equal(120f, GameObject.Find("Enseigne Gag Shop").transform.eulerAngles.y, 1);

		commencer("TTC_Street_DG", "hold LeftArrow 0.3");
		GameObject nom_cog = GameObject.Find("Nom Cog");
		Assert.Equal(60f, nom_cog.transform.eulerAngles.y, 1);
		TextMesh etiquette = nom_cog.GetComponent<TextMesh>();
		Assert.Matches(nom_de_cog, etiquette.text);
		// A cog name cleared while hidden is filled again once shown.
		nom_cog.SetActive(false);
		etiquette.text = "";
		jouer("show");
		nom_cog.SetActive(true);
		jouer("show");
		Assert.Matches(nom_de_cog, etiquette.text);
		sans_erreur();
	}
}
