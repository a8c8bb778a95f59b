/*
 * Spawns a copy of Go at a fixed world point with this object's rotation each time a random
 * countdown runs out, then draws the next delay.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class Cog_Instantiate : MonoBehaviour
{
	public GameObject Go;
	
	public float minuteur;
	
	public virtual void Start()
	{
		// The int overload of Random.Range excludes its upper bound, so each delay is a whole
		// number of seconds from 5 to 9.
		minuteur = UnityEngine.Random.Range(5, 10);
	}
	
	public virtual void  Update()
	{
		minuteur -= Time.deltaTime;
		if (!(minuteur >= 0))
		{
			transform.position = new Vector3(200.0f, 5.0f, 1860.0f);
			Instantiate(Go, transform.position, transform.rotation);
			minuteur = UnityEngine.Random.Range(5, 10);
		}
	}
}
