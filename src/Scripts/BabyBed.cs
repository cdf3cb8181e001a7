/*
 * Keeps a score of baby clones that enter this trigger: each one is removed and the label shows
 * the new total.
 */
using UnityEngine;

using UnityEngine.UI;

public class BabyBed : MonoBehaviour {
	public int score;
	public Text tScore;

	public virtual void Start() {
		tScore.text = "Put Baby in Bed!";
	}

	public virtual void incScore() {
		score++;
		tScore.text = "SCORE: " + score;
	}

	public virtual void OnTriggerEnter2D(dynamic obj) {
		dynamic objName = obj.gameObject.name;
		print("Collision happened");
		// Only spawned copies match, since Instantiate adds "(Clone)" to the name.
		if (objName == "babyanimated2_0(Clone)") {
			Destroy(obj.gameObject);
			incScore();
		}
	}
}
