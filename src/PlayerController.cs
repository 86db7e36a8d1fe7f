/*
 * Launches the player along its facing when frozen and Fire1 is released; R moves it back to its
 * starting position.
 */
using UnityEngine;

public partial class PlayerController : MonoBehaviour {
	public float thrust; Rigidbody2D rb; Transform trans; Vector3 initialPos;

	void Awake() 
	{
		rb = GetComponent<Rigidbody2D> ();
		trans = GetComponent<Transform> ();
		initialPos = transform.position;

	}

	void Update() 
	{

		// Walls freezes the body on contact, so a launch only starts from a standstill.
		if (rb.constraints == RigidbodyConstraints2D.FreezePosition) 
		{
			if (Input.GetButtonUp("Fire1")) 
			{
				rb.constraints = RigidbodyConstraints2D.None;

				rb.AddForce (trans.up * thrust);
			}
		}

		if (Input.GetKeyUp (KeyCode.R))
			transform.position = initialPos;

	}
}
