// Stand-in for the Unity engine: frames, time, input, scene loads and what leaves the scene, with only what the
// scripts and the host call. What a player would see or hear outside the scene prints one line.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	// The stand-in's own: the host runs the game through it.
	public static class Engine {
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Tuple<MonoBehaviour, string, float>> invokes = new List<Tuple<MonoBehaviour, string, float>>();
		// Builds the named scene; the host sets it.
		public static Action<string> loader;
		public static bool quit;

		static IEnumerable<MonoBehaviour> Behaviours(GameObject[] scene) {
			foreach (var g in scene)
				foreach (var c in g.comps.ToArray())
					if (c is MonoBehaviour b && g.activeSelf && !b.destroyed) yield return b;
		}

		// Runs one frame of the given length.
		public static void Frame(float seconds) {
			Time.deltaTime = seconds;
			Time.time += seconds;
			var scene = objects.ToArray();
			foreach (var b in Behaviours(scene))
				if (!b.started) { b.started = true; b.Call("Start"); }
			foreach (var b in Behaviours(scene))
				if (b.started) b.Call("Update");
			var colliders = objects.Where(g => g.activeSelf).Select(g => g.GetComponent<Collider2D>()).Where(c => c != null).ToArray();
			for (int i = 0; i < colliders.Length; i++)
				for (int j = i + 1; j < colliders.Length; j++) {
					var d = colliders[i].transform.position - colliders[j].transform.position;
					if (Math.Abs(d.x) < 1 && Math.Abs(d.y) < 1) {
						colliders[i].gameObject.SendMessage("OnTriggerStay2D", colliders[j]);
						colliders[j].gameObject.SendMessage("OnTriggerStay2D", colliders[i]);
					}
				}
			foreach (var due in invokes.Where(v => v.Item3 <= Time.time).ToArray()) {
				invokes.Remove(due);
				if (!due.Item1.destroyed) due.Item1.Call(due.Item2);
			}
			Input.keys.Clear();
			Input.touches = new Touch[0];
			if (Application.pending == null) return;
			Application.loadedLevelName = Application.pending;
			Application.pending = null;
			foreach (var g in objects.ToArray()) Object.Destroy(g);
			Console.WriteLine("load: " + Application.loadedLevelName);
			loader(Application.loadedLevelName);
		}
	}

	public static class Time {
		public static float time, deltaTime;
	}

	public enum KeyCode { Escape }
	public enum TouchPhase { Began, Ended, Canceled }
	public struct Touch {
		public Vector2 position;
		public TouchPhase phase;
	}

	// The host sets the input: keys pressed and touches for one frame, the mouse in screen pixels.
	public static class Input {
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static Touch[] touches = new Touch[0];
		public static Vector3 mousePosition;
		public static int touchCount { get { return touches.Length; } }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
	}

	public static class Application {
		public static string loadedLevelName;
		internal static string pending;
		// The load happens at the end of the frame.
		public static void LoadLevel(string name) { pending = name; }
		public static void OpenURL(string url) { Console.WriteLine("open: " + url); }
		public static void Quit() { Engine.quit = true; Console.WriteLine("quit"); }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine("log: " + message); }
	}
}

namespace UnityEngine.UI { }
