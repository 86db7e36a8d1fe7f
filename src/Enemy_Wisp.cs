/*
 * Each physics step picks a random choice; only choice 0 acts, counting the timer up to idleTime
 * and then resetting it.
 */
using UnityEngine;

public partial class Enemy_Wisp : MonoBehaviour {
	public float idleTime; int choice; float timer;
	void Awake() 
	{
	}

	void FixedUpdate() 
	{
		choice = Random.Range (0, 4);

		if (choice == 0) 
		{
			while (timer < idleTime) {
				timer += Time.deltaTime;
			}

			timer = 0;
			return;
		}

		if (choice == 1) 
		{
		}

		if (choice == 2) 
		{
		}

		if (choice == 3) 
		{
		}

		if (choice == 4) 
		{
		}
	}
}
