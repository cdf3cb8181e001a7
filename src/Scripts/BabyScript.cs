/*
 * Sends each spawned baby upward at a fixed speed once it starts, and destroys it after no camera
 * can see it any more.
 */
using UnityEngine;

public class BabyScript : MonoBehaviour {
	public int speed;

	public BabyScript () {
		speed = 6;
	}

	public virtual void Start() {
		Rigidbody2D _rigidbody2D = (Rigidbody2D)GetComponent("Rigidbody2D");
		int speed = this.speed;
		Vector2 velocity = _rigidbody2D.velocity;
		// Only the y component is replaced, so any x velocity stays; the default is 6 units per
		// second.
		velocity.y = speed;
		_rigidbody2D.velocity = velocity;
	}

	public virtual void OnBecameInvisible() {
		Destroy(gameObject);
	}

	public virtual void OnTriggerEnter2D(dynamic obj) {
		dynamic objName = obj.gameObject.name;
		if (objName == "dancinglady_0") {
			var dancingLady = GameObject.Find("dancinglady_0");
			var ladyScript = dancingLady.GetComponent("ladyscript");
		}
	}
}
