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
		float b = GameObject.Find("Toon_Prototype_1").transform.eulerAngles.y + 90f;
		Vector3 result = this.transform.eulerAngles;
		float single = b;
		Vector3 vector3 = result;
		Vector3 vector31 = vector3;
		vector31.y = single;
		result = vector31;
		this.transform.eulerAngles = result;
	}
}
