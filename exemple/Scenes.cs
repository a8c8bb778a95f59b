// The scenes, built in code as the Unity editor would hold them: just the objects the scripts look up,
// with the project's own scripts attached. Creation order is the order in which the scripts start and update.
using UnityEngine;

/// <summary>
/// Maps each scene name to a method that builds that scene's objects. Registering only stores the
/// method; the objects are made when the method is called.
/// </summary>
public static class Scenes
{
	public static void enregistrer()
	{
		Moteur.scenes["Login"] = login;
		Moteur.scenes["TTC_Playground"] = playground;
		Moteur.scenes["TTC_GagShop"] = gag_shop;
		Moteur.scenes["TTC_ToonHQ"] = toon_hq;
		Moteur.scenes["TTC_Mairie"] = mairie;
		Moteur.scenes["TTC_Street_DD"] = street_dd;
		// Both street names share one builder, so TTC_Street_MM and TTC_Street_DG get identical
		// objects.
		Moteur.scenes["TTC_Street_MM"] = rue_cogs;
		Moteur.scenes["TTC_Street_DG"] = rue_cogs;
		Moteur.scenes["Tramway_RingGame"] = tramway_ring;
		Moteur.scenes["Tramway_MazeGame"] = tramway_maze;
	}

	/// <summary>
	/// With no tag given, the object keeps GameObject's default "Untagged". A parent is set through
	/// transform.parent, so the child is listed by FindChild and counts as active only while its
	/// parent is (activeInHierarchy).
	/// </summary>
	static GameObject objet(string nom, GameObject parent = null, string tag = null)
	{
		GameObject o = new GameObject(nom);
		if (parent != null)
		{
			o.transform.parent = parent.transform;
		}
		if (tag != null)
		{
			o.tag = tag;
		}
		return o;
	}

	/// <summary>
	/// Each text is its own object holding a GUIText, named so the scripts can find it by name.
	/// </summary>
	static GUIText texte(string nom, GameObject parent = null, string contenu = "")
	{
		GUIText guitext = objet(nom, parent).AddComponent<GUIText>();
		guitext.text = contenu;
		return guitext;
	}

	/// <summary>
	/// A door's name and tag are the same string, so "enter Porte Gag Shop" finds it through
	/// FindWithTag.
	/// </summary>
	static GameObject porte(string tag)
	{
		return objet(tag, null, tag);
	}

	static GameObject toon_qui_marche()
	{
		// Hote's touch, enter and show commands look up the toon by this exact name.
		GameObject toon = objet("Toon_Prototype_1");
		toon.AddComponent<Rigidbody>();
		toon.AddComponent<Mouvement_Toon>();
		return toon;
	}

	static void login()
	{
		// Both buttons carry the same script; "click Jouer" or "click Quitter" sends OnMouseDown
		// to whichever one is named.
		objet("Jouer").AddComponent<login_screen>();
		objet("Quitter").AddComponent<login_screen>();
	}

	// The laff meter and the Toon Book (TTC_Playground and TTC_Street_DD).
	static void jauge_et_livre()
	{
		GameObject jauge = objet("Laff Meter");
		text_3d_Defi_TTC pointeurs = jauge.AddComponent<text_3d_Defi_TTC>();
		// Every public Texture2D field of text_3d_Defi_TTC gets a 1×1 texture named after the
		// field. If one of them is later put on a GUITexture, show prints the field's name.
		foreach (System.Reflection.FieldInfo champ in typeof(text_3d_Defi_TTC).GetFields())
		{
			if (champ.FieldType == typeof(Texture2D))
			{
				champ.SetValue(pointeurs, new Texture2D(1, 1) { name = champ.Name });
			}
		}
		texte("Nb_HP", jauge);
		objet("Laff Point Texture", jauge).AddComponent<GUITexture>();

		GameObject livre = objet("Toon Book");
		livre.AddComponent<GUITexture>().texture = new Texture2D(1, 1) { name = "toon_book" };
		livre.AddComponent<toon_book_open>();
		// Pages is a root object of its own, not a child of the Toon Book.
		GameObject pages = objet("Pages");
		GameObject page_gag = objet("Page Gag", pages);
		page_gag.AddComponent<Gag_Exp>();
		texte("Nb_Cupcake", page_gag);
		texte("Nb_Squirting", page_gag);
		texte("Lancer EXP", page_gag);
		texte("Eclaboussure EXP", page_gag);
		objet("Fruit Pie Slice", page_gag);
		GameObject page_defi = objet("Page Défitoon", pages);
		page_defi.AddComponent<toon_book_defis>();
		texte("Intitulé Défi 1", page_defi);
		texte("Récompense Défi 1", page_defi);
		objet("Onglet Gags", pages).AddComponent<open_gag_page>();
		objet("Onglet Défitoons", pages).AddComponent<open_defi_page>();
		objet("exit").AddComponent<exit>();
	}

	static void playground()
	{
		jauge_et_livre();
		toon_qui_marche();
		foreach (string tag in new[] { "Porte Gag Shop", "Porte Toon HQ", "Porte Mairie", "Tramway", "Tunnel Donald", "Tunnel Minnie", "Tunnel Daisy" })
		{
			porte(tag);
		}
		// Glace is the template for the ice: it is passed through Moteur.prefab to TTC_Glace.
		// Object.Instantiate clones an object with its children and components and makes the copy
		// active.
		GameObject glace = objet("Glace", null, "Heal Ice");
		glace.AddComponent<glace_position>();
		objet("Glacier").AddComponent<TTC_Glace>().Glace = Moteur.prefab(glace);
		GameObject enseigne = objet("Enseigne Gag Shop");
		// This sign has a TextMesh and no GUIText, so show prints its TextMesh text.
		enseigne.AddComponent<TextMesh>().text = "Gag Shop";
		enseigne.AddComponent<text_3d_general>();
	}

	static void gag_shop()
	{
		toon_qui_marche().AddComponent<Gag_Shop_gagnombre>();
		porte("Porte Playground");
		// The traders are found by tag, so "touch Gag Shop Trader G" targets the left one.
		objet("Vendeur G", null, "Gag Shop Trader G");
		objet("Vendeur D", null, "Gag Shop Trader D");
		objet("chat box G");
		objet("chat box D");
		// After the toon, which hides it: the buttons start when it first opens.
		GameObject ecran = objet("Trade Screen");
		texte("Trade_Nb_Cupcake", ecran);
		texte("Trade_Nb_Squirting_Flower", ecran);
		texte("Jellys", ecran);
		objet("Acheter Cupcake", ecran).AddComponent<achat_cupcake>();
		objet("Acheter Squirting Flower", ecran).AddComponent<achat_squirting_flower>();
		objet("Poubelle", ecran).AddComponent<Gag_poubelle>();
		objet("Achats terminés", ecran).AddComponent<Gag_Shop_Trade_End>();
	}

	static void toon_hq()
	{
		toon_qui_marche();
		porte("Porte Playground");
		objet("Officier HQ", null, "HQ Officer");
		// After the toon, which hides it: the challenges are drawn when it first opens.
		GameObject ecran = objet("Défitoon Screen");
		ecran.AddComponent<defitoon_generator_TTC>();
		for (int i = 1; i <= 4; i++)
		{
			// The loop makes four numbered sets; i = 1 gives "Intitulé1", "Récompense1" and
			// "Choisir1".
			texte("Intitulé" + i, ecran);
			texte("Récompense" + i, ecran);
			objet("Choisir" + i, ecran).AddComponent<choose_defi>();
		}
		objet("Annuler", ecran).AddComponent<defitoon_annuler_choix>();
	}

	static void mairie()
	{
		toon_qui_marche();
		porte("Porte Playground");
	}

	static void street_dd()
	{
		// Before the toon: its Start finds cog-battle before the toon hides it, its Update shows the battle camera first.
		objet("Combat Cogs").AddComponent<camera_fight>();
		objet("cog-battle");
		objet("Main Camera");
		objet("Camera");
		jauge_et_livre();
		toon_qui_marche();
		porte("Porte Playground");
		GameObject combat = objet("Combat");
		texte("Toon Text", combat);
		texte("Cog Text", combat);
		GameObject gags = objet("Gags");
		gags.AddComponent<Gag_Exp_Fight>();
		objet("Cupcake", gags).AddComponent<Fight_Pick_Gags>();
		objet("Squirting Flower", gags).AddComponent<Fight_Pick_Gags>();
		// The two fight counts are children of Gags and are found only while Gags is active. The
		// two EXP texts are root objects and stay findable when Gags is hidden.
		texte("Nb_Cupcake_fight", gags);
		texte("Nb_Squirting_fight", gags);
		texte("Lancer EXP_fight");
		texte("Eclaboussure EXP_fight");
		// The Cog template has its description as a child, so a clone of the Cog carries the
		// description with it. Its "Cog" tag lets "touch Cog" reach it.
		GameObject cog = objet("Cog", null, "Cog");
		cog.AddComponent<CogHP>();
		GameObject description = objet("Cog Description", cog);
		description.AddComponent<TextMesh>();
		description.AddComponent<text_3d_Cog_TTC>();
		objet("Apparition Cogs").AddComponent<Cog_Instantiate>().Go = Moteur.prefab(cog);
	}

	// TTC_Street_MM and TTC_Street_DG.
	static void rue_cogs()
	{
		toon_qui_marche();
		porte("Porte Playground");
		GameObject nom_cog = objet("Nom Cog");
		nom_cog.AddComponent<TextMesh>();
		nom_cog.AddComponent<text_3d_Cog_general>();
	}

	static void tramway_ring()
	{
		// In the tramway games the toon has no Rigidbody or Mouvement_Toon, only the game's own
		// script, but it keeps the name that Hote looks up.
		objet("Toon_Prototype_1").AddComponent<score>();
		GameObject anneau = objet("Anneau", null, "Anneau");
		GameObject anneaux = objet("Anneaux");
		// The rings' spawner sits at z = 20 and the tagged finish line at z = 220, 200 units
		// further along the forward axis.
		anneaux.transform.position = new Vector3(0, 0, 20);
		anneaux.AddComponent<instantiate_rings>().tramway_ring = Moteur.prefab(anneau);
		objet("Arrivée", null, "Finish").transform.position = new Vector3(0, 0, 220);
		objet("Bouton Jouer").AddComponent<Appuye_bouton_jouer>();
		texte("Chrono");
		objet("Cog-Tastrophe v2.0 (1)");
		texte("Texte explicatif", null, "Passe dans les anneaux ! Flèches pour te diriger.");
	}

	static void tramway_maze()
	{
		objet("Toon_Prototype_1").AddComponent<maze_game>();
	}
}
