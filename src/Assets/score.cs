/*
 * Counts the rings the player passes through and pays Jellybeans. Each trigger not tagged Finish
 * adds one ring and writes 2 more Jellybeans to PlayerPrefs at once. Reaching Finish logs the
 * tally, adds a 10-Jellybean bonus when exactly 10 rings were hit, and loads TTC_Playground.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class score : MonoBehaviour
{
	public int anneaux_touche;
	
	public float test;
	
	[NonSerialized]
	public static int Jellybeans;
	
	[NonSerialized]
	public static int print_jelly;
	
	public virtual void Start()
	{
		// The static print_jelly starts from the saved total and each award writes the running
		// sum. For example, starting at 20, three rings write 26, and a perfect run ends at 20 +
		// 20 + 10 = 50.
		print_jelly = PlayerPrefs.GetInt("Jellybeans");
	}
	
	public virtual void  OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Finish")
		{
			Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition((object) anneaux_touche, " anneaux touché(s), soit "), (object) (2 * anneaux_touche)), "jellybeans gagnés"));
			if (anneaux_touche == 10)
			{
				print_jelly += 10;
				PlayerPrefs.SetInt("Jellybeans", print_jelly);
				Debug.Log(RuntimeServices.op_Addition(RuntimeServices.op_Addition("10 anneaux touché(s), soit 10 jellybeans bonus : ", (object) PlayerPrefs.GetInt("Jellybeans")), "jellys"));
			}
			SceneManager.LoadScene("TTC_Playground");
		}
		else
		{
			anneaux_touche++;
			print_jelly += 2;
			PlayerPrefs.SetInt("Jellybeans", print_jelly);
			Debug.Log(RuntimeServices.op_Addition((object) PlayerPrefs.GetInt("Jellybeans"), "jellys"));
		}
	}
	
	public virtual void  Update()
	{
	}
}
