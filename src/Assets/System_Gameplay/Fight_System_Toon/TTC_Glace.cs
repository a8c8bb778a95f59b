/*
 * Spawns a Glace at this object's pose on Start. While the heal_spawn flag is 1, it counts down a
 * timer, spawns another Glace when the timer passes zero, and clears the flag.
 */
using UnityEngine;

[System.Serializable]
public class TTC_Glace : MonoBehaviour
{
	private int position;

	public GameObject Glace;

	private int spawn;

	private float minuteur = 2f;

	public void Start()
	{
		Object.Instantiate(Glace, transform.position, transform.rotation);
	}

	public void Update()
	{
		if (PlayerPrefs.GetInt("heal_spawn") == 1)
		{
			minuteur -= Time.deltaTime;
			if (!(minuteur >= 0f))
			{
				Object.Instantiate(Glace, transform.position, transform.rotation);
				// The integer Range overload makes the next delay 2, 3 or 4 seconds.
				minuteur = Random.Range(2, 5);
				PlayerPrefs.SetInt("heal_spawn", 0);
			}
		}
	}
}
