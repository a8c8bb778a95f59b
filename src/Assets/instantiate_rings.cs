/*
 * Sets up and drives the ring game. Start places ten copies of tramway_ring along world z from
 * this object. Once the PlayerPrefs key game_on is 1, Update pushes the object named
 * Toon_Prototype_1 forward along world z every frame and lets the arrow keys steer it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class instantiate_rings : MonoBehaviour
{
	public GameObject tramway_ring;
	
	public int i;
	
	public Transform cam;
	
	public virtual void Start()
	{
		cam = GameObject.Find("Toon_Prototype_1").transform;
		i = 0;
		while (i < 10)
		{
			// Ring i sits 20 * i units further along world z, with x and y offsets from -5 to 4,
			// since the int Random.Range excludes its upper bound; ring 3, for example, is 60
			// units out.
			Instantiate(tramway_ring, transform.position + new Vector3(UnityEngine.Random.Range(-5, 5), UnityEngine.Random.Range(-5, 5), 20 * i), transform.rotation);
			i += 1;
		}
	}
	
	public virtual void  Update()
	{
		if (PlayerPrefs.GetInt("game_on") == 1)
		{
			float newZ;
			Vector3 camPosition;
			Vector3 moveLeft;
			Vector3 moveRight;
			Vector3 moveBack;
			// The drift is 0.2 units of world z per frame, so its speed follows the frame rate.
			// Keys move the player 0.1 units along its own axes: Up to local left, Down to local
			// right, Right back and Left forward.
			newZ = cam.position.z + 0.2f;
			camPosition = cam.position;
			camPosition.z = newZ;
			cam.position = camPosition;
			moveLeft = Vector3.left;
			moveLeft *= 0.1f;
			if (Input.GetKey(KeyCode.UpArrow))
			{
				cam.transform.Translate(moveLeft);
			}
			moveRight = Vector3.right;
			moveRight *= 0.1f;
			if (Input.GetKey(KeyCode.DownArrow))
			{
				cam.transform.Translate(moveRight);
			}
			moveBack = Vector3.back;
			moveBack *= 0.1f;
			if (Input.GetKey(KeyCode.RightArrow))
			{
				cam.transform.Translate(moveBack);
			}
			if (Input.GetKey(KeyCode.LeftArrow))
			{
				cam.transform.Translate(new Vector3(0.0f, 0.0f, 0.1f));
			}
		}
	}
}
