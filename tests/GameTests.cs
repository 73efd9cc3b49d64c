using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts keep static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	readonly StringWriter output = new StringWriter();

	public GameTests() {
		Console.SetOut(output);
		paraGlobal.sound = true;
		paraGlobal.enablePress = true;
		Game.Start();
	}

	static void Run(params string[] lines) {
		foreach (var line in lines) Game.Run(line);
	}
	static GameObject Find(string name) { return Engine.objects.First(o => o.name == name); }
	static string SpriteOf(string name) { return Find(name).GetComponent<SpriteRenderer>().sprite.name; }
	static void Near(float x, float y, float z, Vector3 actual, float within = 0.01f) {
		Assert.True((actual - new Vector3(x, y, z)).magnitude <= within, "at " + actual);
	}
	bool Printed(string line) { return output.ToString().Split('\n').Any(l => l.Trim() == line); }

	[Fact]
	public void StartScreenHidesTheBannerAndTurnsTheTitle() {
		Run("send title run");
		Assert.True(Printed("banner hidden"));
		Assert.True(Find("title").GetComponent<Animator>().GetBool("rot"));
	}

	[Fact]
	public void PlayOpensThePickerUnlessThePopupBlocksIt() {
		Run("key Escape", "click play");
		Assert.Equal("start", Application.loadedLevelName);
		Run("click no", "wait 1.1", "click play");
		Assert.Equal("play", Application.loadedLevelName);
	}

	[Fact]
	public void MapButtonsLoadTheirLevels() {
		Run("click play");
		for (int i = 1; i <= 6; i++) {
			Run("click map" + i);
			Assert.Equal("map" + i, Application.loadedLevelName);
			Run("click back");
			Assert.Equal("play", Application.loadedLevelName);
		}
	}

	[Fact]
	public void HomeAndResetMoveBetweenScreens() {
		Run("click play", "click map3", "drag item1 200 400", "click reset");
		Assert.Equal("map3", Application.loadedLevelName);
		Assert.False(Find("item1").GetComponent<keovao>().isClear());
		Run("click home");
		Assert.Equal("start", Application.loadedLevelName);
	}

	[Fact]
	public void SoundToggleHoldsAcrossScenes() {
		Run("click audio");
		Assert.False(paraGlobal.sound);
		Assert.Equal("off", SpriteOf("audio"));
		Assert.True(Find("sounds").GetComponent<AudioSource>().mute);
		Run("click play", "click map1");
		Assert.Equal("off", SpriteOf("audio"));
		Assert.Same(Find("sounds").GetComponent<managerAudio>(), managerAudio.current);
		Run("drag item1 200 400");
		Assert.True(Find("item1").GetComponent<keovao>().isClear());
		Assert.False(Printed("sound: pop"));
		Run("click audio");
		Assert.Equal("on", SpriteOf("audio"));
		Assert.False(Find("sounds").GetComponent<AudioSource>().mute);
		Run("drag item2 600 400");
		Assert.True(Printed("sound: pop"));
	}

	[Fact]
	public void LaterAudioManagerRemovesItself() {
		var extra = new GameObject("sounds2");
		extra.AddComponent<AudioSource>();
		extra.AddComponent<managerAudio>();
		Run("wait 0.02");
		Assert.True(extra == null);
		Assert.Same(Find("sounds").GetComponent<managerAudio>(), managerAudio.current);
	}

	[Fact]
	public void DroppedItemLandsOnItsTargetOrGoesHome() {
		Run("click play", "click map1", "drag item1 600 300");
		var item = Find("item1");
		Near(2, 0, 0, item.transform.position, 0.11f);
		Run("wait 1");
		Near(-2, -2, 0, item.transform.position);
		Run("drag item1 200 400");
		Assert.True(item.GetComponent<keovao>().isClear());
		Near(10, 10, 10, item.transform.position);
		Assert.Equal("picture1", SpriteOf("target1"));
		Assert.True(Printed("sound: pop"));
		Near(-2, 1, 0, Find("burst(Clone)").transform.position);
	}

	[Fact]
	public void DropCountsOnlyOnItsOwnTargetWithinTheWindow() {
		Run("click play", "click map1", "drag item1 600 400", "wait 1");
		var item = Find("item1").GetComponent<keovao>();
		Assert.False(item.isClear());
		Assert.Equal("shadow2", SpriteOf("target2"));
		// Held across the target, then released two units above it: it glides back through the target too late.
		Run("drag item1 200 600", "wait 1");
		Assert.False(item.isClear());
		Assert.Equal("shadow1", SpriteOf("target1"));
		// Released 1.2 units above: it glides onto the target within 0.1 s.
		Run("drag item1 200 520", "wait 0.1");
		Assert.True(item.isClear());
	}

	[Fact]
	public void BurstDrawsOnItsLayerAndGoesAway() {
		Run("click play", "click map1", "drag item1 200 400", "wait 0.02");
		var burst = Find("burst(Clone)");
		Assert.Equal("paticle", burst.GetComponent<Renderer>().sortingLayerName);
		Run("wait 0.9");
		Assert.False(burst == null);
		Run("wait 0.2");
		Assert.True(burst == null);
	}

	[Fact]
	public void SwipeScrollsTheListOneUnit() {
		Run("click play", "swipe 400 100 400 300 0.2", "wait 1");
		Near(0, 1, 0, Find("list").transform.position);
		Run("swipe 400 300 400 100 0.2", "wait 1");
		Near(0, 0, 0, Find("list").transform.position);
	}

	[Fact]
	public void SlowShortCancelledAndSidewaysGesturesLeaveTheList() {
		Run("click play", "swipe 400 100 400 300 0.6", "swipe 400 100 400 140 0.2", "swipe 100 300 400 350 0.2");
		Input.touches = new[] { new Touch { phase = TouchPhase.Began, position = new Vector2(400, 100) } };
		Engine.Frame(Game.frame);
		Input.touches = new[] { new Touch { phase = TouchPhase.Canceled, position = new Vector2(400, 200) } };
		Engine.Frame(Game.frame);
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended, position = new Vector2(400, 300) } };
		Run("wait 1");
		Near(0, 0, 0, Find("list").transform.position);
	}

	[Fact]
	public void QuitPopupFliesInAndOut() {
		var popup = Find("popup");
		Run("key Escape");
		Assert.True(popup.activeSelf && Find("midbg").activeSelf && Find("xml").activeSelf);
		Assert.False(paraGlobal.enablePress);
		Run("wait 0.5");
		Assert.True(popup.transform.position.y < 0);
		Run("wait 0.5");
		Near(0, 2, 0, popup.transform.position);
		Near(0, 0, 0, popup.transform.rotation.eulerAngles);
		Near(1, 1, 1, popup.transform.localScale);
		Run("click no");
		Assert.True(paraGlobal.enablePress);
		Run("wait 0.8");
		Assert.True(popup.activeSelf);
		Assert.True(popup.transform.position.y > 9);
		Run("wait 0.3");
		Assert.False(popup.activeSelf || Find("midbg").activeSelf || Find("xml").activeSelf);
		Near(0, -10, 0, popup.transform.position);
		Near(0, 0, 45, popup.transform.rotation.eulerAngles);
		Near(0.5f, 0.5f, 1, popup.transform.localScale);
		Run("click yes");
		Assert.True(Printed("quit"));
	}

	[Fact]
	public void EscapeDuringTheFlyOutDoesNotReopenThePopup() {
		Run("key Escape", "wait 1.1", "click no", "key Escape", "wait 1.1");
		Assert.False(Find("popup").activeSelf);
		Assert.True(paraGlobal.enablePress);
	}

	[Fact]
	public void EscapeQuitsFromThePicker() {
		Run("click play", "key Escape");
		Assert.True(Printed("quit"));
	}

	[Fact]
	public void MoreGamesOpensTheDeveloperPage() {
		Run("click moregame");
		Assert.True(Printed("open: https://play.google.com/store/apps/developer?id=veltenor+Studio"));
	}

	[Fact]
	public void AdvertCyclesAndOpensTheShownApp() {
		Run("key Escape", "wait 0.1", "key Escape");
		Assert.Equal("advert1", SpriteOf("xml"));
		Run("click xml");
		Assert.True(Printed("open: https://play.google.com/store/apps/details?id=air.com.veltenor.DoctorTreatmentRespiratoryViruses"));
		Run("key Escape", "key Escape");
		Assert.Equal("advert0", SpriteOf("xml"));
	}
}
