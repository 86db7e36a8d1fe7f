/*
 * Raises drag on the player or a tagged bullet while it stays inside the trigger, saves each
 * body's drag on entry and restores it on exit.
 */
using UnityEngine;

public partial class GravityWell : MonoBehaviour {
	public Rigidbody2D rbPlayer, rbBullet; public float playerPowerDrag, bulletPowerDrag; float originalPlayerDrag, originalBulletDrag;
	void OnTriggerEnter2D(Collider2D other) 
	{
		if (other.gameObject.CompareTag ("Player")) 
			originalPlayerDrag = rbPlayer.drag;
		
		if (other.gameObject.CompareTag ("Bala")) 
		{
			// Only one bullet body is held at a time, so a newer bullet entering replaces both the
			// stored reference and its saved drag.
			rbBullet = other.GetComponent<Rigidbody2D> ();
			originalBulletDrag = rbBullet.drag;
		}
	}

	void OnTriggerStay2D(Collider2D other) 
	{
		if (other.gameObject.CompareTag ("Player"))
			rbPlayer.drag = playerPowerDrag;
		
		if (other.gameObject.CompareTag ("Bala"))
			rbBullet.drag = bulletPowerDrag;
	}

	void OnTriggerExit2D(Collider2D other) 
	{
		if (other.gameObject.CompareTag ("Player"))
			rbPlayer.drag = originalPlayerDrag;

		if (other.gameObject.CompareTag ("Bala")) 
			rbBullet.drag = originalBulletDrag;
	}
}
