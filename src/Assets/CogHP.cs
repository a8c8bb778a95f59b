/*
 * After minuteur counts up past 0.1 seconds, copies hp from the child Cog Description's
 * text_3d_Cog_TTC into cog_hp once; setting minuteur to -1 then stops both the counting and the
 * copying.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class CogHP : MonoBehaviour
{
	public float cog_hp;
	
	public float minuteur;
	
	public virtual void Start()
	{
	}
	
	public virtual void  Update()
	{
		if (!(minuteur < 0))
		{
			minuteur += Time.deltaTime;
		}
		if (!(minuteur <= 0.1f))
		{
			minuteur = -1;
			cog_hp = ((text_3d_Cog_TTC) transform.FindChild("Cog Description").GetComponent(typeof(text_3d_Cog_TTC))).hp;
		}
	}
}
