/*
 * Handles the cupcake buy button of the shop. A click raises the saved count Nb_Throw_Lvl1 by one
 * and spends a Jellybean. While mode_poubelle_on is 1, a click lowers the count by one and leaves
 * the Jellybeans unchanged. Update refreshes the cached total and mode every frame, so a click
 * works from current values, and shows the total in the Jellys text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class achat_cupcake : MonoBehaviour
{
	[NonSerialized]
	public static int nb;
	
	GUIText Cupcakes;
	
	[NonSerialized]
	public static int print_jelly;
	
	[NonSerialized]
	public static int poubelle_on;
	
	GUIText guitext;
	
	public virtual void Start()
	{
		Cupcakes = (GUIText) GameObject.Find("Trade_Nb_Cupcake").GetComponent(typeof(GUIText));
		
		nb = PlayerPrefs.GetInt("Nb_Throw_Lvl1");
		print_jelly = PlayerPrefs.GetInt("Jellybeans");
		poubelle_on = PlayerPrefs.GetInt("mode_poubelle_on");
		guitext = (GUIText) GameObject.Find("Jellys").GetComponent(typeof(GUIText));
	}
	
	public virtual void  Update()
	{
		print_jelly = PlayerPrefs.GetInt("Jellybeans");
		poubelle_on = PlayerPrefs.GetInt("mode_poubelle_on");
		guitext.text = PlayerPrefs.GetInt("Jellybeans").ToString();
	}
	
	public virtual void  OnMouseDown()
	{
		if (poubelle_on == 0)
		{
			nb++;
		}
		else
		{
			nb--;
		}
		
		// Out-of-range clicks are clamped and not saved: a buy at 10 gives 11, is set back to 10,
		// and leaves the stored count and Jellybeans alone. With 0 Jellybeans, nb is reloaded from
		// PlayerPrefs, which undoes the click even when removing.
		if (nb > 10)
		{
			nb = 10;
		}
		else if (nb < 0)
		{
			nb = 0;
		}
		else if (PlayerPrefs.GetInt("Jellybeans") == 0)
		{
			PlayerPrefs.SetInt("Jellybeans", 0);
			nb = PlayerPrefs.GetInt("Nb_Throw_Lvl1");
		}
		else
		{
			if (poubelle_on == 0)
			{
				print_jelly--;
			}
			
			PlayerPrefs.SetInt("Nb_Throw_Lvl1", nb);
			PlayerPrefs.SetInt("Jellybeans", print_jelly);
			
			Cupcakes.text = PlayerPrefs.GetInt("Nb_Throw_Lvl1").ToString();
		}
	}
}
