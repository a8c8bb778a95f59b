/*
 * Controls the player's Toon. Arrow keys move and turn it unless the PlayerPrefs flag peut bouger
 * is 0, touching tagged doors and tunnels loads other scenes, and touching a Cog starts a battle.
 * The PlayerPrefs key Combat holds the battle state; while it is 1, Update pins the Cog tagged
 * Active Cog 50 units along x from the Toon and places the camera relative to that Cog. Touching
 * the HQ Officer pays out a finished challenge or opens the challenge screen, trigger ice heals
 * Laff, and Laff reaching zero returns the player to the playground.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class Mouvement_Toon : MonoBehaviour
{
	GameObject music;
	
	[NonSerialized]
	public static int Combat;
	
	public int x;
	
	GameObject Defi_screen;
	
	[NonSerialized]
	public static int cur_hp;
	
	[NonSerialized]
	public static int recompense_defi1;
	
	[NonSerialized]
	public static int laff;
	
	/// <summary>
	/// Re-enables movement on each scene load, since the challenge screen sets peut bouger to 0.
	/// Defi_screen is looked up only in TTC_ToonHQ and music only in TTC_Street_DD, and the HQ
	/// Officer and Cog handlers use them.
	/// </summary>
	public virtual void Start()
	{
		PlayerPrefs.SetInt("peut bouger", 1);
		if (SceneManager.GetActiveScene().name == "TTC_ToonHQ")
		{
			Defi_screen = GameObject.Find("Défitoon Screen");
			Defi_screen.SetActive(false);
		}
		// Copies the static Combat into the PlayerPrefs key that Update checks to decide whether a
		// battle is running.
		PlayerPrefs.SetInt("Combat", Combat);
		if (SceneManager.GetActiveScene().name == "TTC_Street_DD")
		{
			music = GameObject.Find("cog-battle");
			music.SetActive(false);
		}
		// Read once per scene load; the HQ Officer payout uses these cached values, not fresh
		// reads, for the type 2 reward and the type 1 refill.
		recompense_defi1 = PlayerPrefs.GetInt("Récompense1");
		laff = PlayerPrefs.GetInt("Maximum Laff");
	}
	
	public virtual void  Awake()
	{
		// Movement below moves a fixed amount per frame, so capping the frame rate at 100 also
		// bounds how fast the Toon moves and turns.
		Application.targetFrameRate = 100;
	}
	
	/// <summary>
	/// Runs on every physics step while contact lasts, so the scene loads as soon as the Toon
	/// touches a tagged door, tramway or tunnel; contacts with other tags match no case.
	/// </summary>
	public virtual void  OnCollisionStay(Collision col)
	{
		switch (col.gameObject.tag)
		{
			case "Porte Playground":
			SceneManager.LoadScene("TTC_Playground");
			break;
			case "Porte Gag Shop":
			SceneManager.LoadScene("TTC_GagShop");
			break;
			case "Porte Toon HQ":
			SceneManager.LoadScene("TTC_ToonHQ");
			break;
			case "Porte Mairie":
			SceneManager.LoadScene("TTC_Mairie");
			break;
			case "Tramway":
			x = UnityEngine.Random.Range(0, 2);
			x = 0;
			if (x == 0)
			{
				SceneManager.LoadScene("Tramway_RingGame");
			}
			else
			{
				SceneManager.LoadScene("Tramway_MazeGame");
			}
			break;
			case "Tunnel Donald":
			SceneManager.LoadScene("TTC_Street_DD");
			break;
			case "Tunnel Minnie":
			SceneManager.LoadScene("TTC_Street_MM");
			break;
			case "Tunnel Daisy":
			SceneManager.LoadScene("TTC_Street_DG");
			break;
		}
	}
	
	public virtual void  OnCollisionEnter(Collision col)
	{
		if (col.gameObject.tag == "Cog")
		{
			// Retagging marks this Cog as the battle opponent that FindWithTag locates here and in
			// Update. It no longer matches the Cog tag, so repeated contact does not restart the
			// battle.
			col.gameObject.tag = "Active Cog";
			float newX;
			Vector3 position;
			float newZ;
			Quaternion rotation;
			// Steps the Toon 50 units back along x and lines up its z with the Cog. For example, a
			// Toon at x 300 moves to 250, and Update then keeps the Cog at x 300.
			newX = transform.position.x - 50;
			position = transform.position;
			position.x = newX;
			transform.position = position;
			newZ = ((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position.z;
			position = transform.position;
			position.z = newZ;
			transform.position = position;
			// Setting Combat here hands positioning over to Update from the next frame on.
			PlayerPrefs.SetInt("Combat", 1);
			rotation = transform.rotation;
			rotation.y = 0;
			transform.rotation = rotation;
			music.SetActive(true);
		}
		if (col.gameObject.tag == "HQ Officer")
		{
			// A challenge counts as done when its progress equals its goal. Reward type 1 refills
			// Current Laff to the cached maximum. Type 2 raises the maximum by the reward and
			// fills Laff to it, so a reward of 2 with maximum 15 gives 17. Both types then reset
			// every Défi1 key, with progress and serial set to -1, and any other type leaves the
			// keys as they are.
			if (PlayerPrefs.GetInt("Progression Défi1") == PlayerPrefs.GetInt("Objectif Défi1"))
			{
				if (PlayerPrefs.GetInt("Type Récompense1") == 1)
				{
					PlayerPrefs.SetInt("Current Laff", laff);
					PlayerPrefs.SetInt("Progression Défi1", -1);
					PlayerPrefs.SetInt("Type Défi1", 0);
					PlayerPrefs.SetString("Type Cog Défi1", "null");
					PlayerPrefs.SetInt("Niveau Cog Défi1", 0);
					PlayerPrefs.SetInt("Objectif Défi1", 0);
					PlayerPrefs.SetInt("Type Récompense1", 0);
					PlayerPrefs.SetInt("Récompense1", 0);
					PlayerPrefs.SetInt("Serial Defi1", -1);
				}
				else if (PlayerPrefs.GetInt("Type Récompense1") == 2)
				{
					recompense_defi1 += PlayerPrefs.GetInt("Maximum Laff");
					PlayerPrefs.SetInt("Maximum Laff", recompense_defi1);
					PlayerPrefs.SetInt("Current Laff", recompense_defi1);
					PlayerPrefs.SetInt("Progression Défi1", -1);
					PlayerPrefs.SetInt("Type Défi1", 0);
					PlayerPrefs.SetString("Type Cog Défi1", "null");
					PlayerPrefs.SetInt("Niveau Cog Défi1", 0);
					PlayerPrefs.SetInt("Objectif Défi1", 0);
					PlayerPrefs.SetInt("Type Récompense1", 0);
					PlayerPrefs.SetInt("Récompense1", 0);
					PlayerPrefs.SetInt("Serial Defi1", -1);
				}
			}
			else
			{
				// Otherwise the challenge screen opens and movement stops until peut bouger is set
				// back to 1, which Start does on the next scene load.
				Defi_screen.SetActive(true);
				PlayerPrefs.SetInt("peut bouger", 0);
			}
		}
	}
	
	/// <summary>
	/// Heals by at most 3 without going past Maximum Laff. One or two below the maximum adds
	/// exactly the gap, and anything lower adds 3, so 10 of 12 becomes 12 and 5 of 12 becomes 8.
	/// The ice is destroyed and heal_spawn set only when healing happens; at full Laff the ice
	/// stays.
	/// </summary>
	public virtual void  OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Heal Ice")
		{
			cur_hp = PlayerPrefs.GetInt("Current Laff");
			if (cur_hp < PlayerPrefs.GetInt("Maximum Laff"))
			{
				PlayerPrefs.SetInt("heal_spawn", 1);
				if (cur_hp == PlayerPrefs.GetInt("Maximum Laff") - 1)
				{
					cur_hp += 1;
					PlayerPrefs.SetInt("Current Laff", cur_hp);
					Destroy(col.gameObject);
				}
				else if (cur_hp == PlayerPrefs.GetInt("Maximum Laff") - 2)
				{
					cur_hp += 2;
					PlayerPrefs.SetInt("Current Laff", cur_hp);
					Destroy(col.gameObject);
				}
				else
				{
					cur_hp += 3;
					PlayerPrefs.SetInt("Current Laff", cur_hp);
					Destroy(col.gameObject);
				}
			}
		}
	}
	
	public virtual void  Update()
	{
		// Laff at or below zero ends any battle and reloads the playground, then stores 1 Laff so
		// this check does not fire again after the reload.
		if (PlayerPrefs.GetInt("Current Laff") <= 0)
		{
			PlayerPrefs.SetInt("Combat", 0);
			SceneManager.LoadScene("TTC_Playground");
			PlayerPrefs.SetInt("Current Laff", 1);
		}
		// During a battle, each frame freezes the Toon's rotation, keeps the Active Cog 50 units
		// ahead on x and at the Toon's z, then puts Camera 60 back on x, 38 up and 15 along z from
		// the Cog. For example, a Toon at (250, 0, 100) puts the Cog at x 300 and z 100 and the
		// camera at (240, Cog y + 38, 115).
		if (PlayerPrefs.GetInt("Combat") == 1)
		{
			GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;
			float cogX;
			Vector3 cogPosition;
			float cogZ;
			float cameraX;
			Vector3 cameraPosition;
			float cameraY;
			float cameraZ;
			cogX = transform.position.x + 50;
			cogPosition = ((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position;
			cogPosition.x = cogX;
			((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position = cogPosition;
			cogZ = transform.position.z;
			cogPosition = ((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position;
			cogPosition.z = cogZ;
			((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position = cogPosition;
			cameraX = ((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position.x - 60;
			cameraPosition = ((Transform) GameObject.Find("Camera").GetComponent(typeof(Transform))).position;
			cameraPosition.x = cameraX;
			((Transform) GameObject.Find("Camera").GetComponent(typeof(Transform))).position = cameraPosition;
			cameraY = ((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position.y + 38;
			cameraPosition = ((Transform) GameObject.Find("Camera").GetComponent(typeof(Transform))).position;
			cameraPosition.y = cameraY;
			((Transform) GameObject.Find("Camera").GetComponent(typeof(Transform))).position = cameraPosition;
			cameraZ = ((Transform) GameObject.FindWithTag("Active Cog").GetComponent(typeof(Transform))).position.z + 15;
			cameraPosition = ((Transform) GameObject.Find("Camera").GetComponent(typeof(Transform))).position;
			cameraPosition.z = cameraZ;
			((Transform) GameObject.Find("Camera").GetComponent(typeof(Transform))).position = cameraPosition;
		}
		Vector3 moveRight;
		Vector3 moveLeft;
		// Movement input is ignored while peut bouger is 0, but the battle positioning above has
		// already run for this frame.
		if (PlayerPrefs.GetInt("peut bouger") == 0)
		{
			return;
		}
		// Up and Down move the Toon along its local x axis by two thirds of a unit per frame, and
		// Left and Right turn it one degree per frame; held keys combine.
		moveRight = Vector3.right;
		moveRight /= 1.5f;
		if (Input.GetKey(KeyCode.UpArrow))
		{
			transform.Translate(moveRight);
		}
		moveLeft = Vector3.left;
		moveLeft /= 1.5f;
		if (Input.GetKey(KeyCode.DownArrow))
		{
			transform.Translate(moveLeft);
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Rotate(0f, 1f, 0f);
		}
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Rotate(0f, -1f, 0f);
		}
	}
}
