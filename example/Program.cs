// The example does the engine's part on the stand-ins in stubs/: it builds each scene from the game's own
// classes, runs frames and takes a player's typed input, one command a line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Game {
	public const float frame = 0.02f;

	public static void Main() {
		Start();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) Run(line);
	}

	public static void Start() {
		Engine.quit = false;
		Engine.loader = Load;
		Application.LoadLevel("start");
		// The load, then the scene's first frame.
		Frames(2 * frame);
	}

	static Sprite Picture(string name) { return new Sprite { name = name }; }

	static GameObject Place(string name, float x, float y, string sprite = null, bool active = true) {
		var g = new GameObject(name);
		g.SetActive(active);
		g.transform.position = new Vector3(x, y, 0);
		if (sprite != null) g.AddComponent<SpriteRenderer>().sprite = Picture(sprite);
		return g;
	}

	// Builds a scene as its scene file would.
	static void Load(string level) {
		var camera = Place("camera", 0, 0);
		camera.transform.position = new Vector3(0, 0, -10);
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		Place("audio", 3.5f, 2.5f, "on").AddComponent<btn_audio>().sprite = new[] { Picture("on"), Picture("off") };
		var sounds = Place("sounds", 0, 0);
		sounds.AddComponent<AudioSource>();
		sounds.AddComponent<managerAudio>().clip = new[] { new AudioClip { name = "pop" } };
		if (level == "start") {
			var title = Place("title", 0, 2, "title");
			title.AddComponent<Animator>();
			title.AddComponent<start>();
			Place("banner", 0, -2.5f).AddComponent<startmanager>();
			Place("play", 0, 0, "play").AddComponent<btn_play>();
			Place("moregame", 3, -2, "moregame").AddComponent<btn_moregame>();
			var midbg = Place("midbg", 0, 0, "midbg", false);
			var xml = Place("xml", 0, 1, "advert0", false);
			xml.AddComponent<xmlBehavier>().texture = new[] { Picture("advert0"), Picture("advert1"), Picture("advert2") };
			var popup = Place("popup", 0, -10, "popup", false);
			popup.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 45));
			popup.transform.localScale = new Vector3(0.5f, 0.5f, 1);
			var ani = popup.AddComponent<PopupAni>();
			ani.midbg = midbg;
			ani.xml = xml;
			Place("quit", 0, 0).AddComponent<QuitGame>().popup = popup;
			Place("yes", -1, -1, "yes").AddComponent<btn_yes>();
			Place("no", 1, -1, "no").AddComponent<btn_no>().popup = ani;
			return;
		}
		Place("home", -3.5f, 2.5f, "home").AddComponent<btn_home>();
		if (level == "play") {
			for (int i = 1; i <= 6; i++)
				Place("map" + i, i - 3.5f, 0, "map" + i).AddComponent(typeof(btn_map1).Assembly.GetType("btn_map" + i));
			Place("list", 0, 0).AddComponent<scrollObject>();
			Place("keys", 0, 0).AddComponent<key_back>();
			return;
		}
		Place("back", -2.5f, 2.5f, "back").AddComponent<btn_back>();
		Place("reset", -1.5f, 2.5f, "reset").AddComponent<btn_reset>().name_map = level;
		var burst = Place("burst", 0, 0, null, false);
		burst.AddComponent<ParticleSystem>();
		burst.AddComponent<Renderer>();
		burst.AddComponent<particle>();
		burst.AddComponent<destroy>();
		for (int i = 1; i <= 2; i++) {
			var target = Place("target" + i, i * 4 - 6, 1, "shadow" + i);
			target.tag = "slot" + i;
			target.AddComponent<Collider2D>();
			var change = target.AddComponent<changeSprite>();
			change.sprite = Picture("picture" + i);
			change.particle = burst;
			var item = Place("item" + i, i * 4 - 6, -2, "item" + i);
			item.AddComponent<Collider2D>();
			var drag = item.AddComponent<keovao>();
			drag.tag = target.tag;
			drag.change = change;
		}
	}

	static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }

	static void Frames(float seconds) {
		for (int i = 0; i < Math.Round(seconds / frame); i++) Engine.Frame(frame);
	}

	static Touch Finger(TouchPhase phase, string x, string y) {
		return new Touch { phase = phase, position = new Vector2(Number(x), Number(y)) };
	}

	// Runs one command, then a frame.
	public static void Run(string line) {
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		var g = Engine.objects.FirstOrDefault(o => w.Length > 1 && o.name == w[1] && o.activeSelf);
		if (g == null && (w[0] == "click" || w[0] == "drag" || w[0] == "send")) {
			Console.WriteLine("no object " + w[1]);
			return;
		}
		switch (w[0]) {
		case "click":
		case "drag":
			var from = Camera.main.WorldToScreenPoint(g.transform.position);
			var to = w.Length > 3 ? new Vector3(Number(w[2]), Number(w[3]), 0) : from;
			g.SendMessage("OnMouseDown");
			for (int i = 1; i <= 5; i++) {
				Input.mousePosition = Vector3.Lerp(from, to, i / 5f);
				Engine.Frame(frame);
			}
			g.SendMessage("OnMouseUp");
			break;
		case "swipe":
			Input.touches = new[] { Finger(TouchPhase.Began, w[1], w[2]) };
			Frames(Number(w[5]));
			Input.touches = new[] { Finger(TouchPhase.Ended, w[3], w[4]) };
			break;
		case "key":
			Input.keys.Add(Enum.Parse<KeyCode>(w[1]));
			break;
		case "wait":
			Frames(Number(w[1]));
			break;
		case "send":
			g.SendMessage(w[2]);
			break;
		case "look":
			foreach (var o in Engine.objects.Where(o => o.activeSelf)) {
				var render = o.GetComponent<SpriteRenderer>();
				Console.WriteLine(o.name + " " + o.transform.position + " " + (render == null ? "" : render.sprite.name));
			}
			return;
		default:
			Console.WriteLine("unknown command: " + line);
			return;
		}
		Engine.Frame(frame);
	}
}
