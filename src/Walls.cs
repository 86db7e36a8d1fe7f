/*
 * Freezes the player's position on contact and destroys any tagged bullet entering the trigger.
 */
using UnityEngine;

public partial class Walls : MonoBehaviour {
	public Rigidbody2D playerBody;
	void OnTriggerEnter2D(Collider2D other) 
	{
		if (other.gameObject.CompareTag ("Player"))
			playerBody.constraints = RigidbodyConstraints2D.FreezePosition;

		if (other.gameObject.CompareTag("Bala"))
			Destroy (other.gameObject);
	}
}
