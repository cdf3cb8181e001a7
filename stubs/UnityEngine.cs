// A plain stand-in for the Unity engine, with a frame loop (Scene).
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		/// <summary>
		/// Gives the GameObject itself, unlike Unity, where transform is a Transform component.
		/// </summary>
		public GameObject transform => gameObject;
		public Component GetComponent(string type) => Array.Find(gameObject.components, c => c.GetType().Name == type);
		/// <summary>
		/// Removes the object at once, unlike Unity, which destroys it after the current frame's
		/// Update loop.
		/// </summary>
		public static void Destroy(GameObject obj) => Scene.objects.Remove(obj);
		/// <summary>
		/// Returns nothing, unlike Unity, which returns the clone.
		/// </summary>
		public static void Instantiate(GameObject original, Vector2 position, Quaternion rotation) =>
			Scene.Add(new GameObject(original.name + "(Clone)", position, Array.ConvertAll(original.components, c => (Component)c.MemberwiseClone())));
	}

	public class MonoBehaviour : Component {
		public static void print(object message) => Console.WriteLine(message);

		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			float next = Scene.time + time;
			Scene.timers.Add(() => {
				if (Scene.time < next) return;
				next += repeatRate;
				gameObject.SendMessage(methodName);
			});
		}
	}

	public class GameObject : Component {
		public string name;
		public Vector2 position;
		public Component[] components;

		public GameObject(string name, Vector2 position, params Component[] components) {
			this.name = name;
			this.position = position;
			this.components = components;
			gameObject = this;
			foreach (var c in components) c.gameObject = this;
		}

		public void SendMessage(string methodName, params object[] args) {
			// Reaches public methods only, unlike Unity, whose SendMessage also calls private
			// ones.
			foreach (var c in components) c.GetType().GetMethod(methodName)?.Invoke(c, args);
		}

		public static GameObject Find(string name) => Scene.objects.Find(o => o.name == name);
	}

	public class Rigidbody2D : Component { public Vector2 velocity; }
	public class Renderer : Component { public Bounds bounds; }
	public record struct Bounds(Vector2 size);
	public record struct Vector2(float x, float y);
	public enum Quaternion { identity }

	public static class Input {
		public static float GetAxis(string axisName) => float.Parse(Environment.GetEnvironmentVariable(axisName) ?? "0");
	}

	public static class Random {
		public static float Range(float min, float max) => min + (float)System.Random.Shared.NextDouble() * (max - min);
	}

	public static class Scene {
		public static List<GameObject> objects = new();
		public static List<Action> timers = new();
		public static float time;

		public static void Add(GameObject obj) {
			objects.Add(obj);
			// Calls Start at once, unlike Unity, which waits until just before the object's first
			// Update.
			obj.SendMessage("Start");
		}

		public static void Step() {
			foreach (var timer in timers.ToArray()) timer();
			time += 0.02f;
			foreach (var o in objects.ToArray()) {
				o.SendMessage("Update");
				if (o.GetComponent("Rigidbody2D") is Rigidbody2D { velocity: var v }) o.position = new(o.position.x + v.x * 0.02f, o.position.y + v.y * 0.02f);
				if (o.GetComponent("Renderer") is Renderer { bounds.size: var size })
					foreach (var other in objects.ToArray())
						if (other != o && Math.Abs(other.position.x - o.position.x) <= size.x / 2 && Math.Abs(other.position.y - o.position.y) <= size.y / 2) {
							o.SendMessage("OnTriggerEnter2D", other);
							other.SendMessage("OnTriggerEnter2D", o);
						}
				if (Math.Abs(o.position.x) > 8 || Math.Abs(o.position.y) > 5) o.SendMessage("OnBecameInvisible");
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Text { public string text { set => Console.WriteLine(value); } }
}
