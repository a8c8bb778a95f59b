/*
 * Runs one round of a turn-based fight when the player clicks a gag object. The clicked object's
 * name picks cupcake (throw) or squirting flower (squirt), and the toon has a coin-flip chance to
 * damage the cog tagged Active Cog. If the cog survives, it has a coin-flip chance to hit back
 * with one of its three attack values. State is shared through static fields and PlayerPrefs:
 * Start loads gag counts, XP and challenge progress and fixes damage from XP, Update re-reads laff
 * each frame, and a kill saves XP, clears the Combat flag and may advance the challenge counter.
 * Cog stats come from its CogHP component and from the text_3d_Cog_TTC on its child named Cog
 * Description.
 */
using System;
using UnityEngine;

[Serializable]
public class Fight_Pick_Gags : MonoBehaviour
{
	/// <summary>
	/// Mirrored from "Current Laff" every frame by Update, so the PlayerPrefs value is the one that
	/// counts.
	/// </summary>
	[NonSerialized]
	public static int cur_laff;

	[NonSerialized]
	public static int max_laff;

	public int toon_tir;

	public int toon_dodge;

	public int cog_attack_nb;

	public int cog_attack_1;

	public int cog_attack_2;

	public int cog_attack_3;

	public float cog_hp;

	/// <summary>
	/// Set only in Start from the throw XP tier.
	/// </summary>
	[NonSerialized]
	public static int dmg_throw;

	[NonSerialized]
	public static int dmg_squirt;

	/// <summary>
	/// Raised on each throw hit but saved to "ThrowXP" only when a cog dies.
	/// </summary>
	[NonSerialized]
	public static int exp_throw;

	[NonSerialized]
	public static int exp_squirt;

	/// <summary>
	/// Challenge progress: loaded in Start, raised once per qualifying kill and written back to
	/// "Progression Défi1".
	/// </summary>
	[NonSerialized]
	public static int defi;

	[NonSerialized]
	public static int nb_cupcakes;

	[NonSerialized]
	public static int nb_flowers;

	public void Start()
	{
		defi = PlayerPrefs.GetInt("Progression Défi1");
		cur_laff = PlayerPrefs.GetInt("Current Laff");
		nb_cupcakes = PlayerPrefs.GetInt("Nb_Throw_Lvl1");
		nb_flowers = PlayerPrefs.GetInt("Nb_Squirt_Lvl1");
		exp_throw = PlayerPrefs.GetInt("ThrowXP");
		exp_squirt = PlayerPrefs.GetInt("SquirtXP");
		// Damage tiers are XP 0-3 gives 10, 4-7 gives 11 and 8 or more gives 12, so ThrowXP 5
		// gives 11. Damage is computed only here, so XP gained during a fight does not change it
		// until Start runs again.
		if (exp_throw >= 8)
		{
			dmg_throw = 12;
		}
		else if (exp_throw >= 4)
		{
			dmg_throw = 11;
		}
		else
		{
			dmg_throw = 10;
		}
		// Squirt uses the same breakpoints with damage 6, 7 and 8.
		if (exp_squirt >= 8)
		{
			dmg_squirt = 8;
		}
		else if (exp_squirt >= 4)
		{
			dmg_squirt = 7;
		}
		else
		{
			dmg_squirt = 6;
		}
	}

	/// <summary>
	/// Called by Unity when this object's collider is clicked, so the object's name decides which
	/// gag is used.
	/// </summary>
	public void OnMouseDown()
	{
		if (name == "Cupcake")
		{
			// The gate reads the saved count rather than the static field. With no cupcakes left,
			// the click does nothing at all, not even a counterattack.
			if (PlayerPrefs.GetInt("Nb_Throw_Lvl1") <= 0)
			{
				return;
			}
			nb_cupcakes--;
			PlayerPrefs.SetInt("Nb_Throw_Lvl1", nb_cupcakes);
			cog_attack_1 = ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).dmg_attack1;
			cog_attack_2 = ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).dmg_attack2;
			cog_attack_3 = ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).dmg_attack3;
			// HP is read fresh from CogHP on every click, so damage accumulates on the component.
			// This field is a working copy that is written back on a hit.
			cog_hp = ((CogHP)GameObject.FindWithTag("Active Cog").GetComponent(typeof(CogHP))).cog_hp;
			// The integer Range excludes its maximum, so this yields 0 or 1 and a hit is a 50%
			// chance.
			toon_tir = UnityEngine.Random.Range(0, 2);
			if (toon_tir == 1)
			{
				((GUIText)GameObject.Find("Toon Text").GetComponent(typeof(GUIText))).text = "-" + dmg_throw;
				cog_hp -= dmg_throw;
				((CogHP)GameObject.FindWithTag("Active Cog").GetComponent(typeof(CogHP))).cog_hp = cog_hp;
				Debug.Log(cog_hp + " Cog HP");
				exp_throw++;
			}
			else
			{
				((GUIText)GameObject.Find("Toon Text").GetComponent(typeof(GUIText))).text = "MISS";
			}
			// The cog dies at zero or below. This branch returns, so a dead cog never
			// counterattacks.
			if (!(cog_hp > 0f))
			{
				cog_hp = 0f;
				PlayerPrefs.SetInt("ThrowXP", exp_throw);
				PlayerPrefs.SetInt("SquirtXP", exp_squirt);
				// Combat 0 is the flag camera_fight reads to switch back to the exploration view.
				PlayerPrefs.SetInt("Combat", 0);
				// Destroy takes effect at the end of the frame, so the FindWithTag calls in the
				// checks below still find this cog.
				UnityEngine.Object.Destroy(GameObject.FindWithTag("Active Cog"));
				// The size of "Serial Defi1" selects the challenge filter. 0 counts any cog. 1-99
				// requires the cog serial's last two digits to be at least the value, so value 5
				// with cog 1207 gives 7 ≥ 5 and counts. Every branch adds only while progress
				// differs from the objective, so progress stops at the objective.
				if (PlayerPrefs.GetInt("Serial Defi1") == 0)
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 100 && PlayerPrefs.GetInt("Serial Defi1") > 0 && ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100 >= PlayerPrefs.GetInt("Serial Defi1"))
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 10000 && PlayerPrefs.GetInt("Serial Defi1") >= 100 && ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number - ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100 == PlayerPrefs.GetInt("Serial Defi1"))
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 100000 && PlayerPrefs.GetInt("Serial Defi1") >= 10000 && (((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number - ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100) % (PlayerPrefs.GetInt("Serial Defi1") / 100) == 0)
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 1000000 && PlayerPrefs.GetInt("Serial Defi1") > 100000 && (((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number - ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100) * 10 % (PlayerPrefs.GetInt("Serial Defi1") / 100 - PlayerPrefs.GetInt("Serial Defi1") / 100 % 100) == 0 && ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100 >= PlayerPrefs.GetInt("Serial Defi1") / 100 % 100 && PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
				{
					defi++;
				}
				// Written on every kill, whether or not defi changed.
				PlayerPrefs.SetInt("Progression Défi1", defi);
				return;
			}
			// Counterattack: a dodge has a 50% chance, and otherwise one of the three attacks is
			// picked uniformly from 0, 1 and 2.
			toon_dodge = UnityEngine.Random.Range(0, 2);
			cog_attack_nb = UnityEngine.Random.Range(0, 3);
			if (toon_dodge == 1)
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "MISS";
			}
			else if (cog_attack_nb == 0)
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "-" + cog_attack_1;
				// Saved at once, because Update reloads cur_laff from PlayerPrefs every frame and
				// would otherwise undo the hit.
				cur_laff -= cog_attack_1;
				PlayerPrefs.SetInt("Current Laff", cur_laff);
			}
			else if (cog_attack_nb == 1)
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "-" + cog_attack_2;
				cur_laff -= cog_attack_2;
				PlayerPrefs.SetInt("Current Laff", cur_laff);
			}
			else
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "-" + cog_attack_3;
				cur_laff -= cog_attack_3;
				PlayerPrefs.SetInt("Current Laff", cur_laff);
			}
		}
		else if (name == "Squirting Flower" && PlayerPrefs.GetInt("Nb_Squirt_Lvl1") > 0)
		{
			nb_flowers--;
			PlayerPrefs.SetInt("Nb_Squirt_Lvl1", nb_flowers);
			cog_attack_1 = ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).dmg_attack1;
			cog_attack_2 = ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).dmg_attack2;
			cog_attack_3 = ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).dmg_attack3;
			cog_hp = ((CogHP)GameObject.FindWithTag("Active Cog").GetComponent(typeof(CogHP))).cog_hp;
			toon_tir = UnityEngine.Random.Range(0, 2);
			if (toon_tir == 1)
			{
				((GUIText)GameObject.Find("Toon Text").GetComponent(typeof(GUIText))).text = "-" + dmg_squirt;
				cog_hp -= dmg_squirt;
				((CogHP)GameObject.FindWithTag("Active Cog").GetComponent(typeof(CogHP))).cog_hp = cog_hp;
				Debug.Log(cog_hp + " Cog HP");
				exp_squirt++;
			}
			else
			{
				((GUIText)GameObject.Find("Toon Text").GetComponent(typeof(GUIText))).text = "MISS";
			}
			if (!(cog_hp > 0f))
			{
				cog_hp = 0f;
				// Both XP values are saved together on a kill, whichever gag landed it.
				PlayerPrefs.SetInt("SquirtXP", exp_squirt);
				PlayerPrefs.SetInt("ThrowXP", exp_throw);
				PlayerPrefs.SetInt("Combat", 0);
				UnityEngine.Object.Destroy(GameObject.FindWithTag("Active Cog"));
				if (PlayerPrefs.GetInt("Serial Defi1") == 0)
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 100 && PlayerPrefs.GetInt("Serial Defi1") > 0 && ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100 >= PlayerPrefs.GetInt("Serial Defi1"))
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 10000 && PlayerPrefs.GetInt("Serial Defi1") >= 100 && ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number - ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100 == PlayerPrefs.GetInt("Serial Defi1"))
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 100000 && PlayerPrefs.GetInt("Serial Defi1") >= 10000 && (((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number - ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100) % (PlayerPrefs.GetInt("Serial Defi1") / 100) == 0)
				{
					if (PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
					{
						defi++;
					}
				}
				else if (PlayerPrefs.GetInt("Serial Defi1") < 1000000 && PlayerPrefs.GetInt("Serial Defi1") > 100000 && (((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number - ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100) * 10 % (PlayerPrefs.GetInt("Serial Defi1") / 100 - PlayerPrefs.GetInt("Serial Defi1") / 100 % 100) == 0 && ((text_3d_Cog_TTC)GameObject.FindWithTag("Active Cog").transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).cog_serial_number % 100 >= PlayerPrefs.GetInt("Serial Defi1") / 100 % 100 && PlayerPrefs.GetInt("Progression Défi1") != PlayerPrefs.GetInt("Objectif Défi1"))
				{
					defi++;
				}
				PlayerPrefs.SetInt("Progression Défi1", defi);
				return;
			}
			toon_dodge = UnityEngine.Random.Range(0, 2);
			cog_attack_nb = UnityEngine.Random.Range(0, 3);
			if (toon_dodge == 1)
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "MISS";
			}
			else if (cog_attack_nb == 0)
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "-" + cog_attack_1;
				cur_laff -= cog_attack_1;
				PlayerPrefs.SetInt("Current Laff", cur_laff);
			}
			else if (cog_attack_nb == 1)
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "-" + cog_attack_2;
				cur_laff -= cog_attack_2;
				PlayerPrefs.SetInt("Current Laff", cur_laff);
			}
			else
			{
				((GUIText)GameObject.Find("Cog Text").GetComponent(typeof(GUIText))).text = "-" + cog_attack_3;
				cur_laff -= cog_attack_3;
				PlayerPrefs.SetInt("Current Laff", cur_laff);
			}
		}
	}

	public void Update()
	{
		// Keeps the static laff in step with PlayerPrefs, which the counterattack code writes to.
		cur_laff = PlayerPrefs.GetInt("Current Laff");
	}
}
