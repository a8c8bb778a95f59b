/*
 * Moves this object 0.4 units per frame along its local axes while arrow keys are held: Up to
 * local left, Down to local right, Right forward and Left back. Keys held together add up, so Up
 * with Right moves diagonally.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class maze_game : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void  Update()
	{
		Vector3 moveLeft;
		Vector3 moveRight;
		Vector3 moveForward;
		Vector3 moveBack;
		moveLeft = Vector3.left;
		moveLeft /= 2.5f;
		if (Input.GetKey(KeyCode.UpArrow))
		{
			transform.Translate(moveLeft);
		}
		moveRight = Vector3.right;
		moveRight /= 2.5f;
		if (Input.GetKey(KeyCode.DownArrow))
		{
			transform.Translate(moveRight);
		}
		moveForward = Vector3.forward;
		moveForward /= 2.5f;
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.Translate(moveForward);
		}
		moveBack = Vector3.back;
		moveBack /= 2.5f;
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.Translate(moveBack);
		}
	}
}
