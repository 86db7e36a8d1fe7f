/*
 * Pushes the object along its own up axis every physics step, and destroys it once its accumulated
 * lifetime reaches timeLimit.
 */
using UnityEngine;

public partial class Bala : MonoBehaviour {
	public float thrust, timeLimit; Rigidbody2D rb; Transform trans; float time;
	void Awake() 
	{
		rb = GetComponent<Rigidbody2D> ();
		trans = GetComponent<Transform> ();
	}

	void FixedUpdate() 
	{
		rb.AddForce (trans.up * thrust);

		time += Time.deltaTime;

		if (time >= timeLimit)
			Destroy (gameObject);
	}
}
