using System.Linq;
using UnityEngine;
using Xunit;

public class BoutiqueTramway : Partie
{
	/// <summary>
	/// The chat box shows at once, but the trade screen opens only after a delay of at most 1.6 s.
	/// </summary>
	void ouvrir_la_boutique(int jellybeans, int cupcakes = 0)
	{
		commencer("TTC_GagShop", "show");
		PlayerPrefs.SetInt("Jellybeans", jellybeans);
		PlayerPrefs.SetInt("Nb_Throw_Lvl1", cupcakes);
		jouer("touch Gag Shop Trader G");
		Assert.NotNull(GameObject.Find("chat box G"));
		Assert.Null(GameObject.Find("Trade Screen"));
		jouer("wait 1.6");
		Assert.NotNull(GameObject.Find("Trade Screen"));
	}

	[Fact]
	public void le_vendeur_ouvre_l_echange_et_un_cupcake_coute_un_jellybean()
	{
		ouvrir_la_boutique(5);
		Assert.Equal("0", texte("Trade_Nb_Cupcake"));
		jouer("click Acheter Cupcake");
		Assert.Equal(1, PlayerPrefs.GetInt("Nb_Throw_Lvl1"));
		Assert.Equal(4, PlayerPrefs.GetInt("Jellybeans"));
		Assert.Equal("1", texte("Trade_Nb_Cupcake"));
		Assert.Equal("4", texte("Jellys"));
		jouer("wait 2");
		Assert.Null(GameObject.Find("chat box G"));
		Assert.NotNull(GameObject.Find("Trade Screen"));
		sans_erreur();
	}

	[Fact]
	public void les_limites_d_achat_et_la_poubelle()
	{
		ouvrir_la_boutique(20, 9);
		// Stock caps at 10: from 9, two clicks add one cupcake and cost one jellybean, 20 to 19.
		jouer("wait 2", "click Acheter Cupcake", "click Acheter Cupcake");
		Assert.Equal(10, PlayerPrefs.GetInt("Nb_Throw_Lvl1"));
		Assert.Equal(19, PlayerPrefs.GetInt("Jellybeans"));

		// With no jellybeans a purchase does nothing; one jellybean buys a flower.
		PlayerPrefs.SetInt("Jellybeans", 0);
		jouer("click Acheter Squirting Flower");
		Assert.Equal(0, PlayerPrefs.GetInt("Nb_Squirt_Lvl1"));
		Assert.Equal(0, PlayerPrefs.GetInt("Jellybeans"));
		PlayerPrefs.SetInt("Jellybeans", 1);
		jouer("click Acheter Squirting Flower");
		Assert.Equal(1, PlayerPrefs.GetInt("Nb_Squirt_Lvl1"));

		PlayerPrefs.SetInt("Jellybeans", 5);
		// Poubelle toggles trash mode: a click then throws a cupcake away, 10 to 9, keeping the 5
		// jellybeans. A second Poubelle goes back to buying.
		jouer("click Poubelle", "click Acheter Cupcake");
		Assert.Equal(9, PlayerPrefs.GetInt("Nb_Throw_Lvl1"));
		Assert.Equal(5, PlayerPrefs.GetInt("Jellybeans"));
		jouer("click Poubelle", "click Acheter Cupcake");
		Assert.Equal(10, PlayerPrefs.GetInt("Nb_Throw_Lvl1"));
		Assert.Equal(4, PlayerPrefs.GetInt("Jellybeans"));

		// Closing the shop while trash mode is on clears mode_poubelle_on.
		jouer("click Poubelle", "click Achats terminés", "show");
		Assert.Null(GameObject.Find("Trade Screen"));
		Assert.Equal(0, PlayerPrefs.GetInt("mode_poubelle_on"));
		sans_erreur();
	}

	[Fact]
	public void le_jeu_des_anneaux_rapporte_des_jellybeans_et_ramene_au_playground()
	{
		commencer("Tramway_RingGame", "show");
		float[] z = Moteur.objets_actifs().Where(o => o.tag == "Anneau").Select(o => o.transform.position.z).ToArray();
		Assert.Equal(new float[] { 20, 40, 60, 80, 100, 120, 140, 160, 180, 200 }, z);
		Assert.Equal("15", texte("Chrono"));
		Assert.Null(GameObject.Find("Cog-Tastrophe v2.0 (1)"));
		Assert.Equal(0f, toon.position.z);

		jouer("click Bouton Jouer");
		Assert.Null(GameObject.Find("Texte explicatif"));
		Assert.NotNull(GameObject.Find("Cog-Tastrophe v2.0 (1)"));
		Assert.Equal(1, PlayerPrefs.GetInt("game_on"));
		Assert.Equal(0.2f, toon.position.z, 3);
		// Holding UpArrow 0.1 s adds 2 to z, so 20 units per second, with x at -1.
		jouer("hold UpArrow 0.1");
		Assert.Equal(-1f, toon.position.x, 3);
		Assert.Equal(2.2f, toon.position.z, 3);

		jouer("enter Anneau");
		Assert.Equal(2, PlayerPrefs.GetInt("Jellybeans"));
		Assert.Contains("2jellys", sortie.ToString());
		jouer("enter Finish");
		Assert.Contains("1 anneaux touché(s), soit 2jellybeans gagnés", sortie.ToString());
		Assert.Equal("TTC_Playground", Moteur.scene);
		Assert.Equal(2, PlayerPrefs.GetInt("Jellybeans"));
		sans_erreur();
	}

	[Fact]
	public void dix_anneaux_donnent_dix_jellybeans_de_bonus()
	{
		// Ten rings give 10 × 2 plus a 10 bonus, 30 jellybeans.
		commencer("Tramway_RingGame", "click Bouton Jouer");
		for (int i = 0; i < 10; i++)
		{
			jouer("enter Anneau");
		}
		jouer("enter Finish");
		Assert.Equal(30, PlayerPrefs.GetInt("Jellybeans"));
		Assert.Contains("10 anneaux touché(s), soit 10 jellybeans bonus : 30jellys", sortie.ToString());
	}

	[Fact]
	public void le_compte_a_rebours_lance_le_jeu_sans_clic()
	{
		// Past 16 s the game starts without a click, and the chrono, from 15, goes to -1.
		commencer("Tramway_RingGame", "wait 16.1");
		Assert.Equal(1, PlayerPrefs.GetInt("game_on"));
		Assert.Null(GameObject.Find("Texte explicatif"));
		Assert.NotNull(GameObject.Find("Cog-Tastrophe v2.0 (1)"));
		jouer("wait 0.5");
		Assert.Equal("-1", texte("Chrono"));
		sans_erreur();
	}

	[Fact]
	public void dans_le_labyrinthe_chaque_fleche_suit_son_axe()
	{
		// In the maze the vertical arrows move along x and the side arrows along z, at 40 units
		// per second.
		commencer("Tramway_MazeGame", "hold UpArrow 0.1");
		Assert.Equal(-4f, toon.position.x, 3);
		jouer("hold DownArrow 0.05", "hold RightArrow 0.1");
		Assert.Equal(-2f, toon.position.x, 3);
		Assert.Equal(4f, toon.position.z, 3);
		jouer("hold LeftArrow 0.05");
		Assert.Equal(2f, toon.position.z, 3);
	}
}
