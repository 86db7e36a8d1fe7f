/*
 * Turns the object about Z to face the mouse in world space, plus offset degrees.
 */
using UnityEngine;

public partial class RotateToMouse : MonoBehaviour {
	public float offset;
	void Update() 
	{
		Vector3 v = Camera.main.ScreenToWorldPoint (Input.mousePosition) - transform.position;
		v.Normalize();
		float r = Mathf.Atan2(v.y, v.x) * Mathf.Rad2Deg;
		transform.rotation = Quaternion.Euler(0f,0f, r + offset);
	}
}
