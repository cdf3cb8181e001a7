/*
 * Spawns the baby prefab every spawnTime seconds, starting at once, at a random x within this
 * object's rendered width and at its own height.
 */
using UnityEngine;

public class spawnbaby : MonoBehaviour {
	public GameObject baby;
	public float spawnTime;

	public spawnbaby () {
		spawnTime = 4;
	}

	public virtual void Start() {
		// spawnTime is read only here, so later changes do not alter the interval.
		InvokeRepeating("addBaby", 0, spawnTime);
	}

	public virtual void addBaby() {
		dynamic _renderer = GetComponent("Renderer");
		// For a centre x of 0 and a width of 8, the range is -4 to 4.
		float leftSide = transform.position.x - _renderer.bounds.size.x / 2;
		float rightSide = transform.position.x + _renderer.bounds.size.x / 2;

		float xrand = Random.Range(leftSide, rightSide);

		Vector2 spawnposition = new Vector2(xrand, transform.position.y);
		Instantiate(baby, spawnposition, Quaternion.identity);
	}
}
