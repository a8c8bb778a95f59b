// A run of the game through the start (Hote), as the program itself joins it: its scenes, its typed lines.
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's scene and PlayerPrefs are one per process, as in Unity.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Partie : IDisposable
{
	readonly TextWriter sortie_console = Console.Out;
	readonly TextWriter erreurs_console = Console.Error;
	protected readonly StringWriter sortie = new StringWriter();
	protected readonly StringWriter erreurs = new StringWriter();
	protected Hote hote;

	protected Partie()
	{
		// Printed lines are captured so tests can read them; Dispose puts the console back.
		Console.SetOut(sortie);
		Console.SetError(erreurs);
	}

	public void Dispose()
	{
		Console.SetOut(sortie_console);
		Console.SetError(erreurs_console);
	}

	protected void commencer(string scene, params string[] lignes)
	{
		hote = new Hote(scene);
		jouer(lignes);
	}

	protected void jouer(params string[] lignes)
	{
		foreach (string ligne in lignes)
		{
			hote.executer(ligne);
		}
	}

	protected static string texte(string nom)
	{
		return GameObject.Find(nom).GetComponent<GUIText>().text;
	}

	protected static Transform toon
	{
		get { return GameObject.Find("Toon_Prototype_1").transform; }
	}

	/// <summary>
	/// Any text written to Console.Error fails the test.
	/// </summary>
	protected void sans_erreur()
	{
		Assert.Equal("", erreurs.ToString());
	}
}
