/*
 * Gives a 3D text label a random identity each time it is enabled and keeps it turned toward a
 * fixed yaw every frame. OnEnable draws a type from 1 to 32 and a level from 1 to 5. A switch on
 * the type, with a nested if chain on the level, then writes one of 160 fixed three-line strings
 * into the object's TextMesh: name, group, and a "Niveau" number. Update ignores both fields and
 * only copies the yaw of the scene object named Toon_Prototype_1 onto this transform, plus 90
 * degrees. The two fields are the only state, and nothing in this class reads them after OnEnable
 * sets them.
 */
using System;

[System.Serializable]
public class text_3d_Cog_general : UnityEngine.MonoBehaviour
{
/// <summary>
/// Type index in the range 1 to 32 once OnEnable has run. It is public, so Unity serializes it and
/// shows it in the Inspector, but any value entered there is overwritten whenever the component
/// becomes enabled.
/// </summary>
public int cog_type;

/// <summary>
/// Raw level in the range 1 to 5 once OnEnable has run. It is not the number shown on the label:
/// the shown number also depends on the type's position within its group of eight.
/// </summary>
public int cog_level;

/// <summary>
/// Unity calls this every time the component becomes enabled, not only the first time, so disabling
/// and re-enabling the object draws both values again and rewrites the label. Each branch fetches
/// the TextMesh with GetComponent and casts it. The object must therefore carry a TextMesh,
/// otherwise GetComponent yields null and the .text assignment throws.
/// </summary>
public virtual void OnEnable ()
{
// The integer overload of Random.Range excludes its upper bound, so 33 produces 1 to 32, exactly
// the case labels below. A larger bound would produce values that match no case, and the label
// would then keep whatever text it already had.
this.cog_type = UnityEngine.Random.Range(1, 33);
// Gives 1 to 5. The chains below test 1, 2, 3 and 4 explicitly and send everything else to the
// innermost else, so 5 reaches that else without ever being compared.
this.cog_level = UnityEngine.Random.Range(1, 6);
// The cases form four groups of eight that share the second text line: 1-8 Chefbot, 9-16 Loibot,
// 17-24 Caissebot, 25-32 Vendibot. The shown level is (cog_type - 1) % 8 + cog_level. For example,
// type 11 with level 3 gives 2 + 3 = 5, which matches the Charabieur Niveau 5 string. There is no
// default section because the draw above only yields covered values.
switch (this.cog_type)
{
	// First type of the Chefbot group, offset 0, so the shown level equals cog_level: Niveau 1 to
	// 5.
	case 1:
	{
		// The tests run in order from level 1 to level 4. Each later test sits in the previous
		// else, so exactly one assignment runs per enable.
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Laquaistic\nChefbot\nNiveau 1";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Laquaistic\nChefbot\nNiveau 2";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Laquaistic\nChefbot\nNiveau 3";
				}
				else
				{
					// Level 4 is the last explicit test, and only the value 5 can reach the else
					// under it.
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Laquaistic\nChefbot\nNiveau 4";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Laquaistic\nChefbot\nNiveau 5";
					}
				}
			}
		}
		// C# forbids falling through from one case section into the next, so every section ends in
		// break.
		break;
	}
	// Offset 1 within the Chefbot group, so the shown level is cog_level + 1, covering Niveau 2 to
	// 6.
	case 2:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gratte-papier\nChefbot\nNiveau 2";
		}
		else
		{
			// Worked example: cog_level 2 here writes Niveau 3, one above the raw value.
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gratte-papier\nChefbot\nNiveau 3";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gratte-papier\nChefbot\nNiveau 4";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gratte-papier\nChefbot\nNiveau 5";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gratte-papier\nChefbot\nNiveau 6";
					}
				}
			}
		}
		break;
	}
	// Offset 2, so this type shows Niveau 3 to 7.
	case 3:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Béniouioui\nChefbot\nNiveau 3";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Béniouioui\nChefbot\nNiveau 4";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Béniouioui\nChefbot\nNiveau 5";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Béniouioui\nChefbot\nNiveau 6";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Béniouioui\nChefbot\nNiveau 7";
					}
				}
			}
		}
		break;
	}
	// Offset 3, so this type shows Niveau 4 to 8. A raw level of 1 already displays 4.
	case 4:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Microchef\nChefbot\nNiveau 4";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Microchef\nChefbot\nNiveau 5";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Microchef\nChefbot\nNiveau 6";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Microchef\nChefbot\nNiveau 7";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Microchef\nChefbot\nNiveau 8";
					}
				}
			}
		}
		break;
	}
	// Offset 4, so this type shows Niveau 5 to 9.
	case 5:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Touptisseur\nChefbot\nNiveau 5";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Touptisseur\nChefbot\nNiveau 6";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Touptisseur\nChefbot\nNiveau 7";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Touptisseur\nChefbot\nNiveau 8";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Touptisseur\nChefbot\nNiveau 9";
					}
				}
			}
		}
		break;
	}
	// Offset 5, so this type shows Niveau 6 to 10. The two-digit label appears only on the final
	// else.
	case 6:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chasse-tête\nChefbot\nNiveau 6";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chasse-tête\nChefbot\nNiveau 7";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chasse-tête\nChefbot\nNiveau 8";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chasse-tête\nChefbot\nNiveau 9";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chasse-tête\nChefbot\nNiveau 10";
					}
				}
			}
		}
		break;
	}
	// Offset 6, so this type shows Niveau 7 to 11.
	case 7:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Attactic\nChefbot\nNiveau 7";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Attactic\nChefbot\nNiveau 8";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Attactic\nChefbot\nNiveau 9";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Attactic\nChefbot\nNiveau 10";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Attactic\nChefbot\nNiveau 11";
					}
				}
			}
		}
		break;
	}
	// Last type of the Chefbot group, offset 7, so it shows Niveau 8 to 12, the highest range any
	// type reaches.
	case 8:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gros Blochon\nChefbot\nNiveau 8";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gros Blochon\nChefbot\nNiveau 9";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gros Blochon\nChefbot\nNiveau 10";
				}
				else
				{
					// Worked example: raw level 4 here displays 7 + 4 = 11.
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gros Blochon\nChefbot\nNiveau 11";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gros Blochon\nChefbot\nNiveau 12";
					}
				}
			}
		}
		break;
	}
	// Start of the Loibot group. The offset resets to 0 because (9 - 1) % 8 = 0, so this type
	// again shows Niveau 1 to 5.
	case 9:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Volebas\nLoibot\nNiveau 1";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Volebas\nLoibot\nNiveau 2";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Volebas\nLoibot\nNiveau 3";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Volebas\nLoibot\nNiveau 4";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Volebas\nLoibot\nNiveau 5";
					}
				}
			}
		}
		break;
	}
	// Offset 1 in the Loibot group, so this type shows Niveau 2 to 6.
	case 10:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pique-au-sang\nLoibot\nNiveau 2";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pique-au-sang\nLoibot\nNiveau 3";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pique-au-sang\nLoibot\nNiveau 4";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pique-au-sang\nLoibot\nNiveau 5";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pique-au-sang\nLoibot\nNiveau 6";
					}
				}
			}
		}
		break;
	}
	// Offset 2, so this type shows Niveau 3 to 7.
	case 11:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charabieur\nLoibot\nNiveau 3";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charabieur\nLoibot\nNiveau 4";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charabieur\nLoibot\nNiveau 5";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charabieur\nLoibot\nNiveau 6";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charabieur\nLoibot\nNiveau 7";
					}
				}
			}
		}
		break;
	}
	// Offset 3, so this type shows Niveau 4 to 8.
	case 12:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charognard\nLoibot\nNiveau 4";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charognard\nLoibot\nNiveau 5";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charognard\nLoibot\nNiveau 6";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charognard\nLoibot\nNiveau 7";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Charognard\nLoibot\nNiveau 8";
					}
				}
			}
		}
		break;
	}
	// Offset 4, so this type shows Niveau 5 to 9.
	case 13:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Frappedos\nLoibot\nNiveau 5";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Frappedos\nLoibot\nNiveau 6";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Frappedos\nLoibot\nNiveau 7";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Frappedos\nLoibot\nNiveau 8";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Frappedos\nLoibot\nNiveau 9";
					}
				}
			}
		}
		break;
	}
	// Offset 5, so this type shows Niveau 6 to 10.
	case 14:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Tournegris\nLoibot\nNiveau 6";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Tournegris\nLoibot\nNiveau 7";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Tournegris\nLoibot\nNiveau 8";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Tournegris\nLoibot\nNiveau 9";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Tournegris\nLoibot\nNiveau 10";
					}
				}
			}
		}
		break;
	}
	// Offset 6, so this type shows Niveau 7 to 11.
	case 15:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Avocageot\nLoibot\nNiveau 7";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Avocageot\nLoibot\nNiveau 8";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Avocageot\nLoibot\nNiveau 9";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Avocageot\nLoibot\nNiveau 10";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Avocageot\nLoibot\nNiveau 11";
					}
				}
			}
		}
		break;
	}
	// Last Loibot type, offset 7, so it shows Niveau 8 to 12.
	case 16:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chouffleur\nLoibot\nNiveau 8";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chouffleur\nLoibot\nNiveau 9";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chouffleur\nLoibot\nNiveau 10";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chouffleur\nLoibot\nNiveau 11";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Chouffleur\nLoibot\nNiveau 12";
					}
				}
			}
		}
		break;
	}
	// Start of the Caissebot group. (17 - 1) % 8 = 0, so the shown level again equals cog_level:
	// Niveau 1 to 5.
	case 17:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gardoseille\nCaissebot\nNiveau 1";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gardoseille\nCaissebot\nNiveau 2";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gardoseille\nCaissebot\nNiveau 3";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gardoseille\nCaissebot\nNiveau 4";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gardoseille\nCaissebot\nNiveau 5";
					}
				}
			}
		}
		break;
	}
	// Offset 1 in the Caissebot group, so this type shows Niveau 2 to 6.
	case 18:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Radino\nCaissebot\nNiveau 2";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Radino\nCaissebot\nNiveau 3";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Radino\nCaissebot\nNiveau 4";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Radino\nCaissebot\nNiveau 5";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Radino\nCaissebot\nNiveau 6";
					}
				}
			}
		}
		break;
	}
	// Offset 2, so this type shows Niveau 3 to 7.
	case 19:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Grippesou\nCaissebot\nNiveau 3";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Grippesou\nCaissebot\nNiveau 4";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Grippesou\nCaissebot\nNiveau 5";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Grippesou\nCaissebot\nNiveau 6";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Grippesou\nCaissebot\nNiveau 7";
					}
				}
			}
		}
		break;
	}
	// Offset 3, so this type shows Niveau 4 to 8. The name line here contains a space, so it stays
	// one line of text.
	case 20:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pince Menu\nCaissebot\nNiveau 4";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pince Menu\nCaissebot\nNiveau 5";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pince Menu\nCaissebot\nNiveau 6";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pince Menu\nCaissebot\nNiveau 7";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pince Menu\nCaissebot\nNiveau 8";
					}
				}
			}
		}
		break;
	}
	// Offset 4, so this type shows Niveau 5 to 9.
	case 21:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gobechiffre\nCaissebot\nNiveau 5";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gobechiffre\nCaissebot\nNiveau 6";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gobechiffre\nCaissebot\nNiveau 7";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gobechiffre\nCaissebot\nNiveau 8";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Gobechiffre\nCaissebot\nNiveau 9";
					}
				}
			}
		}
		break;
	}
	// Offset 5, so this type shows Niveau 6 to 10.
	case 22:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Sacasous\nCaissebot\nNiveau 6";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Sacasous\nCaissebot\nNiveau 7";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Sacasous\nCaissebot\nNiveau 8";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Sacasous\nCaissebot\nNiveau 9";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Sacasous\nCaissebot\nNiveau 10";
					}
				}
			}
		}
		break;
	}
	// Offset 6, so this type shows Niveau 7 to 11.
	case 23:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Usurier\nCaissebot\nNiveau 7";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Usurier\nCaissebot\nNiveau 8";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Usurier\nCaissebot\nNiveau 9";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Usurier\nCaissebot\nNiveau 10";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Usurier\nCaissebot\nNiveau 11";
					}
				}
			}
		}
		break;
	}
	// Last Caissebot type, offset 7, so it shows Niveau 8 to 12.
	case 24:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pillard\nCaissebot\nNiveau 8";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pillard\nCaissebot\nNiveau 9";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pillard\nCaissebot\nNiveau 10";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pillard\nCaissebot\nNiveau 11";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Pillard\nCaissebot\nNiveau 12";
					}
				}
			}
		}
		break;
	}
	// Start of the Vendibot group. (25 - 1) % 8 = 0, so the shown level equals cog_level: Niveau 1
	// to 5.
	case 25:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Casse-pied\nVendibot\nNiveau 1";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Casse-pied\nVendibot\nNiveau 2";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Casse-pied\nVendibot\nNiveau 3";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Casse-pied\nVendibot\nNiveau 4";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Casse-pied\nVendibot\nNiveau 5";
					}
				}
			}
		}
		break;
	}
	// Offset 1 in the Vendibot group, so this type shows Niveau 2 to 6.
	case 26:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Télévendeur\nVendibot\nNiveau 2";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Télévendeur\nVendibot\nNiveau 3";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Télévendeur\nVendibot\nNiveau 4";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Télévendeur\nVendibot\nNiveau 5";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Télévendeur\nVendibot\nNiveau 6";
					}
				}
			}
		}
		break;
	}
	// Offset 2, so this type shows Niveau 3 to 7.
	case 27:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Cafteur\nVendibot\nNiveau 3";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Cafteur\nVendibot\nNiveau 4";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Cafteur\nVendibot\nNiveau 5";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Cafteur\nVendibot\nNiveau 6";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Cafteur\nVendibot\nNiveau 7";
					}
				}
			}
		}
		break;
	}
	// Offset 3, so this type shows Niveau 4 to 8.
	case 28:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Passetout\nVendibot\nNiveau 4";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Passetout\nVendibot\nNiveau 5";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Passetout\nVendibot\nNiveau 6";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Passetout\nVendibot\nNiveau 7";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Passetout\nVendibot\nNiveau 8";
					}
				}
			}
		}
		break;
	}
	// Offset 4, so this type shows Niveau 5 to 9.
	case 29:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Secousse-cousse\nVendibot\nNiveau 5";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Secousse-cousse\nVendibot\nNiveau 6";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Secousse-cousse\nVendibot\nNiveau 7";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Secousse-cousse\nVendibot\nNiveau 8";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Secousse-cousse\nVendibot\nNiveau 9";
					}
				}
			}
		}
		break;
	}
	// Offset 5, so this type shows Niveau 6 to 10.
	case 30:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Biface\nVendibot\nNiveau 6";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Biface\nVendibot\nNiveau 7";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Biface\nVendibot\nNiveau 8";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Biface\nVendibot\nNiveau 9";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Biface\nVendibot\nNiveau 10";
					}
				}
			}
		}
		break;
	}
	// Offset 6, so this type shows Niveau 7 to 11.
	case 31:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Le Circulateur\nVendibot\nNiveau 7";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Le Circulateur\nVendibot\nNiveau 8";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Le Circulateur\nVendibot\nNiveau 9";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Le Circulateur\nVendibot\nNiveau 10";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "Le Circulateur\nVendibot\nNiveau 11";
					}
				}
			}
		}
		break;
	}
	// Highest drawable type and the last Vendibot entry, offset 7, so it shows Niveau 8 to 12.
	// Raising the Random.Range bound above 33 would need new sections after this one.
	case 32:
	{
		if ((this.cog_level == 1))
		{
    		((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "M.Hollywood\nVendibot\nNiveau 8";
		}
		else
		{
			if ((this.cog_level == 2))
			{
    			((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "M.Hollywood\nVendibot\nNiveau 9";
			}
			else
			{
				if ((this.cog_level == 3))
				{
    				((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "M.Hollywood\nVendibot\nNiveau 10";
				}
				else
				{
					if ((this.cog_level == 4))
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "M.Hollywood\nVendibot\nNiveau 11";
					}
					else
					{
    						((UnityEngine.TextMesh) this.GetComponent(typeof(UnityEngine.TextMesh))).text = "M.Hollywood\nVendibot\nNiveau 12";
					}
				}
			}
		}
		// Ends the final section. Control then leaves the switch and OnEnable returns with the
		// label set.
		break;
	}
}
}

/// <summary>
/// Runs once per frame and changes only this object's yaw. It does not read cog_type or cog_level,
/// so the label text set in OnEnable stays unchanged while the rotation is updated.
/// </summary>
public virtual void Update ()
{
// GameObject.Find searches by name every frame and only finds active objects. If no active object
// named Toon_Prototype_1 exists, it returns null and the .transform access throws, so that object
// must stay present and active while this component runs.
float y = UnityEngine.GameObject.Find("Toon_Prototype_1").transform.eulerAngles.y;
// Vector3 is a struct, so the rotation is copied into a local, edited and written back. Assigning
// transform.eulerAngles.y directly does not compile.
UnityEngine.Vector3 eulerAngles = this.transform.eulerAngles;
// Adds a quarter turn to the target's yaw while keeping this object's own x and z angles. For
// example, a target yaw of 300 gives 390, which is the same orientation as 30 degrees.
eulerAngles.y = y + 90.0F;
// Writing the whole vector back is what applies the change; without this line the edit stays on
// the local copy.
this.transform.eulerAngles = eulerAngles;
}

}
