/*
 * Refreshes the Laff display every frame. Nb_HP shows current and maximum Laff separated by
 * spaces, and the Laff Point Texture image is picked from seven textures by the current Laff taken
 * as a whole-number percentage of the maximum.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class text_3d_Defi_TTC : MonoBehaviour
{
	public int j;
	
	public Texture2D pointer66;
	
	public Texture2D pointer56;
	
	public Texture2D pointer46;
	
	public Texture2D pointer36;
	
	public Texture2D pointer26;
	
	public Texture2D pointer16;
	
	public Texture2D pointer06;
	
	public virtual void Start()
	{
	}
	
	public virtual void  Update()
	{
		// Integer division truncates, so 5 of 12 Laff gives 500 / 12 = 41 and shows pointer36;
		// Maximum Laff must be nonzero for this division.
		j = (100 * PlayerPrefs.GetInt("Current Laff")) / PlayerPrefs.GetInt("Maximum Laff");
		((GUIText) GameObject.Find("Nb_HP").GetComponent(typeof(GUIText))).text = RuntimeServices.op_Addition(RuntimeServices.op_Addition((object) PlayerPrefs.GetInt("Current Laff"), "    "), (object) PlayerPrefs.GetInt("Maximum Laff"));
		// The bands are: 0 or below gives pointer06, 1 to 15 pointer16, 16 to 32 pointer26, 33 to
		// 49 pointer36, 50 to 65 pointer46, 66 to 82 pointer56, and 83 and up, including over 100,
		// pointer66.
		if (j <= 0)
		{
			((GUITexture) GameObject.Find("Laff Point Texture").GetComponent(typeof(GUITexture))).texture = pointer06;
		}
		else if (j < 16)
		{
			((GUITexture) GameObject.Find("Laff Point Texture").GetComponent(typeof(GUITexture))).texture = pointer16;
		}
		else if (j < 33)
		{
			((GUITexture) GameObject.Find("Laff Point Texture").GetComponent(typeof(GUITexture))).texture = pointer26;
		}
		else if (j < 50)
		{
			((GUITexture) GameObject.Find("Laff Point Texture").GetComponent(typeof(GUITexture))).texture = pointer36;
		}
		else if (j < 66)
		{
			((GUITexture) GameObject.Find("Laff Point Texture").GetComponent(typeof(GUITexture))).texture = pointer46;
		}
		else if (j < 83)
		{
			((GUITexture) GameObject.Find("Laff Point Texture").GetComponent(typeof(GUITexture))).texture = pointer56;
		}
		else
		{
			((GUITexture) GameObject.Find("Laff Point Texture").GetComponent(typeof(GUITexture))).texture = pointer66;
		}
	}
}
