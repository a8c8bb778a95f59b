using UnityEngine;
using Xunit;

public class Demarrage : Partie
{
	[Fact]
	public void jouer_ouvre_le_playground_et_quitter_finit_le_jeu()
	{
		commencer("Login", "click Jouer");
		Assert.Equal("TTC_Playground", Moteur.scene);
		Assert.False(hote.fini);
		commencer("Login", "click Quitter");
		Assert.True(hote.fini);
		Assert.Contains("fin du jeu", sortie.ToString());
		sans_erreur();
	}

	[Fact]
	public void les_fleches_haut_et_bas_deplacent_le_toon_sur_son_axe_x()
	{
		commencer("TTC_Playground", "hold UpArrow 1");
		// One second of UpArrow moves 66.67 along x; 0.3 s of DownArrow takes 20 back.
		Assert.Equal(66.67f, toon.position.x, 2);
		jouer("hold DownArrow 0.3");
		Assert.Equal(46.67f, toon.position.x, 2);
		Assert.Equal(0f, toon.position.z, 2);
		// A comma decimal and a non-number are not durations. The toon stays put, even during the
		// later wait.
		jouer("hold UpArrow 0,5", "wait x", "wait 0.1");
		Assert.Equal(46.67f, toon.position.x, 2);
	}

	[Fact]
	public void un_toon_tourne_avance_selon_son_cap()
	{
		// Turning runs at 100° per second, so 0.9 s faces 90°. Forward then goes along -z, 20 in
		// 0.3 s.
		commencer("TTC_Playground", "hold RightArrow 0.9", "hold UpArrow 0.3");
		Assert.Equal(90f, toon.eulerAngles.y, 1);
		Assert.Equal(0f, toon.position.x, 2);
		Assert.Equal(-20f, toon.position.z, 2);
		jouer("hold LeftArrow 0.45");
		Assert.Equal(45f, toon.eulerAngles.y, 1);
	}

	[Fact]
	public void un_toon_qui_ne_peut_pas_bouger_reste_sur_place()
	{
		commencer("TTC_Playground", "show");
		PlayerPrefs.SetInt("peut bouger", 0);
		jouer("hold UpArrow 0.5", "hold RightArrow 0.5");
		Assert.Equal(0f, toon.position.x);
		Assert.Equal(0f, toon.eulerAngles.y);
	}

	[Fact]
	public void chaque_porte_mene_a_sa_scene_et_la_porte_playground_ramene()
	{
		string[,] voyages =
		{
			{ "Porte Gag Shop", "TTC_GagShop" }, { "Porte Toon HQ", "TTC_ToonHQ" }, { "Porte Mairie", "TTC_Mairie" },
			{ "Tunnel Donald", "TTC_Street_DD" }, { "Tunnel Minnie", "TTC_Street_MM" }, { "Tunnel Daisy", "TTC_Street_DG" },
			{ "Tramway", "Tramway_RingGame" },
		};
		for (int i = 0; i < voyages.GetLength(0); i++)
		{
			commencer("TTC_Playground", "touch " + voyages[i, 0], "show");
			Assert.Equal(voyages[i, 1], Moteur.scene);
			// The ring game leaves by Finish, not by a door.
			if (voyages[i, 1] != "Tramway_RingGame")
			{
				jouer("touch Porte Playground", "show");
				Assert.Equal("TTC_Playground", Moteur.scene);
			}
		}
		commencer("Tramway_MazeGame", "show");
		Assert.NotNull(GameObject.Find("Toon_Prototype_1"));
		sans_erreur();
	}
}
