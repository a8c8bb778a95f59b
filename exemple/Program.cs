// Starts the game in the title scene (Login), or in the scene named as the argument, and plays the typed lines.
using System;
using UnityEngine;

Scenes.enregistrer();
string scene = args.Length > 0 ? string.Join(" ", args) : "Login";
if (!Moteur.scenes.ContainsKey(scene))
{
	Console.Error.WriteLine("scènes : " + string.Join(", ", Moteur.scenes.Keys));
	return 1;
}
Hote hote = new Hote(scene);
string ligne;
while (!hote.fini && (ligne = Console.ReadLine()) != null)
{
	hote.executer(ligne);
}
return 0;
