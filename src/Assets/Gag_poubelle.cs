/*
 * Flips the PlayerPrefs key mode_poubelle_on between 0 and 1 on each click and sets it to 0 on
 * load; the shop's cupcake and squirting-flower buttons read this key to choose between adding and
 * removing an item.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class Gag_poubelle : MonoBehaviour
{
	[NonSerialized]
	public static int poubelle_on;
	
	public virtual void Start()
	{
		PlayerPrefs.SetInt("mode_poubelle_on", 0);
		
		poubelle_on = PlayerPrefs.GetInt("mode_poubelle_on");
	}
	
	public virtual void  Update()
	{
		poubelle_on = PlayerPrefs.GetInt("mode_poubelle_on");
	}
	
	public virtual void  OnMouseDown()
	{
		if (poubelle_on == 0)
		{
			PlayerPrefs.SetInt("mode_poubelle_on", 1);
		}
		else
		{
			PlayerPrefs.SetInt("mode_poubelle_on", 0);
		}
	}
}
