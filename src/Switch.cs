/*
 * Releasing Fire2 while the player is inside hides this switch and shows its green counterpart,
 * which GameController checks.
 */
using UnityEngine;

public partial class Switch : MonoBehaviour {
	public GameObject switchVerde; Collider2D player;
	void OnTriggerStay2D(Collider2D other) 
	{
		if (other.CompareTag ("Player")) {
			player = other;
			if (Input.GetButtonUp("Fire2")) {
				switchVerde.SetActive (true);
				gameObject.SetActive (false);
			}
		}
	}
	/// <summary>
	/// Repeats the check every frame while the player is inside, since a button release lasts only
	/// one frame.
	/// </summary>
	void Update() { if (player != null) OnTriggerStay2D (player); }
	void OnTriggerExit2D(Collider2D other) { if (other == player) player = null; }
}
