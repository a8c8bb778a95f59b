/*
 * Each frame, sets this object's yaw to a named scene object's yaw plus 90 degrees.
 */
using System;
using UnityEngine;
[Serializable]
public class text_3d_general : MonoBehaviour
{
    public void Start()
    {
    }
	public void Update()
	{
		float angle_y = GameObject.Find("Toon_Prototype_1").transform.eulerAngles.y + 90f;
		// Only yaw changes; pitch and roll are kept.
		Vector3 angles = this.transform.eulerAngles;
		angles.y = angle_y;
		this.transform.eulerAngles = angles;
	}
}
