/*
 * Releasing Fire2 after the cooldown spawns the particle prefab here if a 3D ray from the mouse
 * hits something; the cooldown restarts either way.
 */
using UnityEngine;

public partial class Tiro : MonoBehaviour {
	public float coolDownTime; public GameObject particle; float curTime;
	public Tiro()
	{
		coolDownTime = 0.1f;
	}
	
	void Update() 
	{
		curTime += Time.deltaTime;

		if (Input.GetButtonUp("Fire2") && curTime > coolDownTime) {
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);

			if (Physics.Raycast (ray)) {
				Instantiate (particle, transform.position, transform.rotation);
			}

			curTime = 0;
		}
	}
}
