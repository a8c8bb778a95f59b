/*
 * Moves the object to one of five fixed positions, picked at random when it starts.
 */
using UnityEngine;

[System.Serializable]
public class glace_position : MonoBehaviour {
	private int position;

	// Use this for initialization
	void Start () {
		// The integer Random.Range excludes its upper bound, so this yields 1 to 5 and every
		// branch below can be reached.
		position = Random.Range (1,6);

		if (position == 1) {
			transform.position = new Vector3(110,10,600);
		} else if (position == 2) {
			transform.position = new Vector3(300,40,528);
		}
		else if (position == 3) {
			transform.position = new Vector3(600,30,775);
		}
		else if (position == 4) {
			transform.position = new Vector3(600,35,400);
		}
		else if (position == 5) {
			transform.position = new Vector3(500,10,140);
		}
	}

	// Update is called once per frame
	void Update () {
	}
}
