/*
 * Sets this object's horizontal velocity from the horizontal input axis on every frame, and leaves
 * its vertical velocity unchanged.
 */
using UnityEngine;

public class ladyscript : MonoBehaviour {
	public GameObject bullet;
	public int speed;

	public ladyscript () {
		speed = 2;
	}

	public virtual void Update() {
		Rigidbody2D _rigidbody2D = (Rigidbody2D)GetComponent("Rigidbody2D");
		float h = 
			Input.GetAxis("Horizontal")
			 * speed;
		Vector2 velocity = _rigidbody2D.velocity;
		velocity.x = h;
		_rigidbody2D.velocity = velocity;
	}
}
