/*
 * Starts a round when this object is clicked or when the 16-second countdown shown in the Chrono
 * text runs out. Both paths hide the explanatory text object, enable the music object and set the
 * PlayerPrefs key game_on to 1, which instantiate_rings reads each frame before it moves the
 * player.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class Appuye_bouton_jouer : MonoBehaviour
{
	GUIText chrono;
	float time= 16;
	
	[NonSerialized]
	public static int game_on;
	
	GameObject music;
	
	GameObject texte_explicatif;
	
	public virtual void Start()
	{
		chrono = (GUIText) GameObject.Find("Chrono").GetComponent(typeof(GUIText));
		music = GameObject.Find("Cog-Tastrophe v2.0 (1)");
		texte_explicatif = GameObject.Find("Texte explicatif");
		music.SetActive(false);
		
		PlayerPrefs.SetInt("game_on", 0);
	}
	
	public virtual void  OnMouseDown()
	{
		texte_explicatif.SetActive(false);
		music.SetActive(true);
		PlayerPrefs.SetInt("game_on", 1);
	}
	
	public virtual void  Update()
	{
		time -= Time.deltaTime;
		chrono.text = UnityBuiltins.parseInt(time).ToString();
		if (!(time >= 0))
		{
			time = -1;
			PlayerPrefs.SetInt("game_on", 1);
			texte_explicatif.SetActive(false);
			music.SetActive(true);
		}
	}
}
