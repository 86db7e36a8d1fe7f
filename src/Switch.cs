using UnityEngine;

public partial class Switch : MonoBehaviour {
	public GameObject switchVerde;
	void OnTriggerStay2D(Collider2D something) 
	{
		if (something.CompareTag ("Player")) {
			// Releasing Fire2 while the player touches it swaps this switch for its green one.
			if (Input.GetButtonUp("Fire2")) {
				switchVerde.gameObject.SetActive (true);
				gameObject.SetActive (false);
			}
		}
	}
}
