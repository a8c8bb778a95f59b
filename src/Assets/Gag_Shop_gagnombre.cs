/*
 * Runs the trader conversation in the shop. Touching an object tagged Gag Shop Trader G or D sets
 * the PlayerPrefs flag chat to 1 and shows that side's chat box. While chat is 1, Update turns
 * both boxes to the player's yaw minus 90 degrees and runs chat_min down from 3.5 seconds. Below 2
 * it fills and shows the trade screen with the saved cupcake and squirting-flower counts, and
 * below 0 it clears chat, hides both boxes and restores the timer.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class Gag_Shop_gagnombre : MonoBehaviour
{
	GUIText Cupcakes;
	GUIText Squirting_Flowers;
	GameObject achat_end;
	GameObject texture;
	GameObject ChatBoxG;
	GameObject ChatBoxD;
	float chat_min= 3.5f;
	
	public virtual void Start()
	{
		// PlayerPrefs outlives scenes, so clearing chat here stops a leftover flag from starting
		// the countdown before any trader is touched.
		PlayerPrefs.SetInt("chat", 0);
		
		Cupcakes = (GUIText) GameObject.Find("Trade_Nb_Cupcake").GetComponent(typeof(GUIText));
		Squirting_Flowers = (GUIText) GameObject.Find("Trade_Nb_Squirting_Flower").GetComponent(typeof(GUIText));
		achat_end = GameObject.Find("Achats terminés");
		texture = GameObject.Find("Trade Screen");
		texture.SetActive(false);
		ChatBoxG = GameObject.Find("chat box G");
		ChatBoxG.SetActive(false);
		ChatBoxD = GameObject.Find("chat box D");
		ChatBoxD.SetActive(false);
	}
	
	public virtual void  OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "Gag Shop Trader G")
		{
			PlayerPrefs.SetInt("chat", 1);
			ChatBoxG.SetActive(true);
		}
		if (col.gameObject.tag == "Gag Shop Trader D")
		{
			PlayerPrefs.SetInt("chat", 1);
			ChatBoxD.SetActive(true);
		}
	}
	
	public virtual void  Update()
	{
		if (PlayerPrefs.GetInt("chat") == 1)
		{
			float angleD;
			Vector3 eulerD;
			float angleG;
			Vector3 eulerG;
			angleD = GameObject.Find("Toon_Prototype_1").transform.eulerAngles.y - 90;
			eulerD = ChatBoxD.transform.eulerAngles;
			eulerD.y = angleD;
			ChatBoxD.transform.eulerAngles = eulerD;
			angleG = GameObject.Find("Toon_Prototype_1").transform.eulerAngles.y - 90;
			eulerG = ChatBoxG.transform.eulerAngles;
			eulerG.y = angleG;
			ChatBoxG.transform.eulerAngles = eulerG;
			chat_min -= Time.deltaTime;
		}
		// This runs on every frame from about 1.5 seconds after contact until the reset, so the
		// counts shown are refreshed throughout that window.
		if (!(chat_min >= 2))
		{
			Cupcakes.text = PlayerPrefs.GetInt("Nb_Throw_Lvl1").ToString();
			Squirting_Flowers.text = PlayerPrefs.GetInt("Nb_Squirt_Lvl1").ToString();
			texture.SetActive(true);
		}
		if (!(chat_min >= 0))
		{
			PlayerPrefs.SetInt("chat", 0);
			chat_min = 3.5f;
			ChatBoxG.SetActive(false);
			ChatBoxD.SetActive(false);
		}
	}
}
