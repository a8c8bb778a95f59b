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
		Object.Instantiate(this.Glace, base.transform.position, base.transform.rotation);
	}

	public void Update()
	{
		if (PlayerPrefs.GetInt("heal_spawn") == 1)
		{
			minuteur -= Time.deltaTime;
			if (!(minuteur >= 0f))
			{
				Object.Instantiate(Glace, base.transform.position, base.transform.rotation);
				minuteur = Random.Range(2, 5);
				PlayerPrefs.SetInt("heal_spawn", 0);
			}
		}
	}
}
