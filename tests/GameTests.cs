using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts the example as a player would (title screen, clean PlayerPrefs) and plays typed lines.
public class GameTests : IDisposable
{
	/// <summary>
	/// Every line printed by the example lands here once the constructor has redirected the
	/// console; Play reads only the part added since it began.
	/// </summary>
	readonly StringWriter output = new StringWriter ();

	/// <summary>
	/// Order matters: output is redirected before Program.Start, so "scene TitleScene" is captured,
	/// and prefs are cleared before the title scene's scripts run, so they see no saved progress.
	/// </summary>
	public GameTests ()
	{
		// PlayerPrefs reads UNITY_PREFS at every save, so from here on saves go to this temp file
		// and not to PlayerPrefs.txt in the working directory.
		Environment.SetEnvironmentVariable ("UNITY_PREFS", Path.Combine (Path.GetTempPath (), "garou-test-prefs.txt"));
		Console.SetOut (output);
		// DeleteAll swaps the cached dictionary for an empty one, so values set by an earlier test
		// in this process don't carry over.
		PlayerPrefs.DeleteAll ();
		Program.Start ();
	}

	/// <summary>
	/// Clearing these makes Application.platform and systemLanguage fall back to LinuxPlayer and
	/// English for the next test; UNITY_PREFS needs no reset because each constructor sets it
	/// again.
	/// </summary>
	public void Dispose ()
	{
		Environment.SetEnvironmentVariable ("UNITY_PLATFORM", null);
		Environment.SetEnvironmentVariable ("UNITY_LANGUAGE", null);
	}

	// Plays the lines; returns what was printed meanwhile, a line each.
	string[] Play (params string[] lines)
	{
		// The builder only grows, so its length now marks where this call's output begins.
		int start = output.GetStringBuilder ().Length;
		foreach (var line in lines) Program.Command (line);
		return Lines (output.ToString ().Substring (start));
	}

	/// <summary>
	/// TrimEntries strips any carriage return left before each newline, and RemoveEmptyEntries
	/// drops blank lines, so "sound sound01\r\n" compares as "sound sound01".
	/// </summary>
	static string[] Lines (string text) => text.Split ('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);

	/// <summary>
	/// Pushes the new-game button, then waits 1.1 s so that the scene change (not yet done at 0.9
	/// s, done by 1.0 s, as the test below shows) is over before the given lines run.
	/// </summary>
	string[] NewGame (params string[] lines) => Play (new[] { "send UIEventHandler ButtonPush01", "wait 1.1" }.Concat (lines).ToArray ());

	// The main scene from saved progress ("Key=Value"), as Continue starts it.
	string[] Continue (params string[] saved)
	{
		// The prefs are written before the continue button is pushed, so the main scene starts
		// from them; "SceneNO=17" splits on '=' into key SceneNO and value 17.
		foreach (var pref in saved) PlayerPrefs.SetInt (pref.Split ('=')[0], int.Parse (pref.Split ('=')[1]));
		return Play ("send UIEventHandler ButtonPush02", "wait 1.1");
	}

	// Taps with a pause after each, past the buttons' short locks; a number after a name taps it that many times.
	static string[] Taps (params object[] spec)
	{
		// Builds "tap NAME" and "wait 0.25" pairs; the quarter-second pause outlasts the buttons'
		// short locks, so the next tap counts.
		var lines = new List<string> ();
		// A string item taps once (k starts at 1); an int n taps the name before it n - 1 more
		// times, so ("KonKon01", 3) gives three taps in all.
		string name = null;
		foreach (var item in spec)
			for (int k = item is int times ? times - 1 : 1; k > 0; k--)
				lines.AddRange (new[] { "tap " + (name = item as string ?? name), "wait 0.25" });
		return lines.ToArray ();
	}

	static string Scene => SceneManager.GetActiveScene ().name;
	static bool Gone (string name) => GameObject.Find (name) == null;
	/// <summary>
	/// Vector3.ToString prints invariant numbers with up to two decimals, so positions are compared
	/// as strings such as "(60, -60, -10)".
	/// </summary>
	static string At (string name) => GameObject.Find (name).transform.position.ToString ();
	/// <summary>
	/// The selection frame sits under the camera; (0, 15, 10) is its hidden spot above the view,
	/// and a slot's spot means that slot is selected.
	/// </summary>
	static string Frame => GameObject.Find ("ItemWakuSS").transform.localPosition.ToString ();
	static SpriteRenderer Renderer (string name) => GameObject.Find (name).GetComponent<SpriteRenderer> ();
	/// <summary>
	/// Placeholder sprites are named object.field by Program.Make, so "ItemWaku01.Texture02" means
	/// the Texture02 field was assigned.
	/// </summary>
	static string Sprite (string name) => Renderer (name).sprite.name;
	static bool Shown (string name) => GameObject.Find (name).GetComponent<Image> ().enabled;
	static bool CanvasOn (string name) => GameObject.Find (name).GetComponent<Canvas> ().enabled;
	/// <summary>
	/// A missing key reads as 0, so 0 also means the value was cleared.
	/// </summary>
	static int Pref (string key) => PlayerPrefs.GetInt (key);

	[Fact]
	public void Every_scene_fades_in_then_drops_its_fade_canvas ()
	{
		// After NewGame this object is gone; the later check finds the main scene's own CanvasFade
		// through GameObject.Find.
		var fade = GameObject.Find ("CanvasFade").GetComponent<CanvasGroup> ();
		Play ("wait 0.25");
		// At 60 frames a second, 0.25 s is 15 frames; alpha 0.5 then and 0 after 0.55 s means a
		// linear fade from 1 that lasts half a second.
		Assert.Equal (0.5f, fade.alpha, 2);
		Assert.True (CanvasOn ("CanvasFade"));
		Play ("wait 0.3");
		Assert.Equal (0f, fade.alpha, 2);
		Assert.False (CanvasOn ("CanvasFade"));
		NewGame ("wait 0.6");
		Assert.False (CanvasOn ("CanvasFade"));
	}

	[Fact]
	public void New_game_without_progress_clears_and_starts_the_main_scene ()
	{
		// Setting an item first lets the test see that a new game without SceneNO clears all saved
		// values.
		PlayerPrefs.SetInt ("Item01", 1);
		// At 0.9 s after the push the title scene is still active under its fade canvas; 0.1 s
		// more brings the main scene in.
		Assert.Equal (new[] { "sound sound01" }, Play ("wait 0.6", "send UIEventHandler ButtonPush01", "wait 0.9"));
		Assert.Equal (0, Pref ("Item01"));
		Assert.True (CanvasOn ("CanvasFade"));
		Assert.Equal ("TitleScene", Scene);
		Play ("wait 0.1");
		Assert.Equal ("MainScene", Scene);
	}

	[Fact]
	public void New_game_over_saved_progress_asks_first ()
	{
		// A nonzero SceneNO makes ButtonPush01 open the confirm panel instead of starting;
		// ButtonPush06 closes it and ButtonPush07 confirms, which clears SceneNO.
		PlayerPrefs.SetInt ("SceneNO", 3);
		Assert.Equal (new[] { "sound sound01" }, Play ("send UIEventHandler ButtonPush01", "wait 1.1"));
		Assert.True (CanvasOn ("CanvasInfo"));
		Assert.Equal ("TitleScene", Scene);
		Play ("send UIEventHandler ButtonPush06");
		Assert.False (CanvasOn ("CanvasInfo"));
		Play ("send UIEventHandler ButtonPush07", "wait 1.1");
		Assert.Equal ("MainScene", Scene);
		Assert.Equal (0, Pref ("SceneNO"));
	}

	[Fact]
	public void Continue_shows_the_interstitial_then_the_main_scene ()
	{
		// The interstitial line is printed before the button sound, and the scene loads only after
		// a further 0.1 s.
		Assert.Equal (new[] { "ad Chartboost show interstitial HomeScreen", "sound sound01" }, Play ("send UIEventHandler ButtonPush02", "wait 0.9"));
		Assert.Equal (new[] { "scene MainScene" }, Play ("wait 0.1"));
	}

	[Fact]
	public void Information_and_back_to_the_title ()
	{
		Play ("send UIEventHandler ButtonPush03", "wait 1.1");
		Assert.Equal ("Information", Scene);
		Play ("send UIEventHandler ButtonPush04", "wait 1.1");
		Assert.Equal ("TitleScene", Scene);
		Play ("send UIEventHandler ButtonPush03", "wait 1.1");
		// ButtonPush04end also returns to the title, but shows the interstitial on the way, unlike
		// ButtonPush04.
		Assert.Equal (new[] { "ad Chartboost show interstitial HomeScreen", "sound sound01", "scene TitleScene" },
			Play ("send UIEventHandler ButtonPush04end", "wait 1.1"));
	}

	[Fact]
	public void Hint_panel_opens_and_closes ()
	{
		Assert.Equal (new[] { "sound sound01" }, Play ("send UIEventHandler ButtonPush05"));
		Assert.True (CanvasOn ("CanvasInfo"));
		Assert.Equal (new[] { "sound sound01" }, Play ("send UIEventHandler ButtonPush06"));
		Assert.False (CanvasOn ("CanvasInfo"));
	}

	[Fact]
	public void Store_links_open_the_store_of_the_platform_only ()
	{
		// On the default LinuxPlayer neither button prints anything; the platform is read from the
		// environment at each access, so switching it mid-test takes effect at the next push.
		Assert.Empty (Play ("send UIEventHandler OurApps", "send UIEventHandler ReviewWrite"));
		Environment.SetEnvironmentVariable ("UNITY_PLATFORM", "Android");
		Assert.Equal (new[] {
			"url https://play.google.com/store/apps/developer?id=Example+Studio",
			"url https://play.google.com/store/apps/details?id=com.examplestudio.GAROU" },
			Play ("send UIEventHandler OurApps", "send UIEventHandler ReviewWrite"));
		Environment.SetEnvironmentVariable ("UNITY_PLATFORM", "IPhonePlayer");
		var urls = Play ("send UIEventHandler OurApps", "send UIEventHandler ReviewWrite");
		Assert.Equal ("url itms-apps://itunes.com/apps/examplestudio", urls[0]);
		Assert.StartsWith ("url itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?", urls[1]);
	}

	[Fact]
	public void Video_ad_plays_when_ready ()
	{
		Assert.Equal (new[] { "sound sound01", "ad UnityAds show video" }, Play ("send UIEventHandler UnityAds01"));
	}

	[Fact]
	public void Ending_shares_the_escape_in_the_language_of_the_phone ()
	{
		Continue ("Flag004=1");
		// With Flag004 saved, tapping the last door reaches the Ending scene within 2.1 s.
		Play ("tap Toub034", "wait 2.1");
		Assert.Equal ("Ending", Scene);
		// On LinuxPlayer sharing only plays the sound; on the phone platforms index 1 skips that
		// sound line to reach the share line.
		Assert.Equal (new[] { "sound sound01" }, Play ("send ShareButton SocialPost"));
		Environment.SetEnvironmentVariable ("UNITY_PLATFORM", "Android");
		Assert.Equal ("share Escape succeeded !! GAROU  | https://play.google.com/store/apps/details?id=com.example.GAROU", Play ("send ShareButton SocialPost")[1]);
		Environment.SetEnvironmentVariable ("UNITY_LANGUAGE", "Japanese");
		Assert.Equal ("share 脱出成功！ GAROU  | https://play.google.com/store/apps/details?id=com.example.GAROU", Play ("send ShareButton SocialPost")[1]);
		Environment.SetEnvironmentVariable ("UNITY_PLATFORM", "IPhonePlayer");
		Assert.Equal ("share 脱出成功！ GAROU | http://itunes.apple.com/app/id000000000 | " + Application.dataPath + "/Raw/socialimage.png",
			Play ("send ShareButton SocialPost")[1]);
	}

	[Fact]
	public void Continue_restores_the_saved_progress ()
	{
		Continue ("SceneNO=17", "Flag001=1", "Flag002=1", "Flag003=1", "Flag004=1",
			"Item01=3", "Item02=2", "Item05=3", "Item06=3", "Item07=3", "Item14=3");
		// Loading saved progress also rewrites some values: Item02 goes from 2 to 1 and Flag002
		// from 1 to 2, as checked below.
		Assert.Equal ("(60, -60, -10)", At ("MainCamera"));
		foreach (var name in new[] { "Bg0401", "DMoveing", "TColorbtnsTB", "TColorbtns02TB", "Bg2003", "Toub026", "Toub037",
			"Toub017", "Bg1101", "Toub023", "Bg1901", "Toub029", "Bg0301" })
			Assert.True (Gone (name), name);
		Assert.False (Gone ("Toub018"));
		Assert.Equal (1, Pref ("Item02"));
		Assert.Equal (2, Pref ("Flag002"));
		Assert.Equal ("ItemWaku01.Texture02", Sprite ("ItemWaku01"));
		Assert.Equal ("ItemWaku02.Texture04", Sprite ("ItemWaku02"));
		Assert.Equal ("ItemWaku03.Texture04", Sprite ("ItemWaku03"));
		Assert.Equal ("ItemWaku05.Texture06", Sprite ("ItemWaku05"));
		Assert.Equal (1f, Renderer ("Bg0602").color.a);
	}

	[Fact]
	public void Arrows_and_hotspots_move_between_views ()
	{
		NewGame ();
		// Each view is a camera position; SceneNO holds the view's number, and arrow pushes and
		// hotspot taps move the camera between views.
		Assert.Equal ("(0, -40, -10)", At ("MainCamera"));
		Assert.Equal (new[] { "sound sound01" }, Play ("send UIEventHandler Yajirushi01"));
		Assert.Equal (8, Pref ("SceneNO"));
		Assert.Equal ("(70, -40, -10)", At ("MainCamera"));
		Play ("send UIEventHandler Yajirushi02", "tap Toub002");
		Assert.Equal (10, Pref ("SceneNO"));
		Assert.Equal ("(90, -40, -10)", At ("MainCamera"));
		Assert.Equal (new[] { false, true, true }, new[] { "Yajirushi01", "Yajirushi02", "Yajirushi03" }.Select (Shown));
		Play ("send UIEventHandler Yajirushi02");
		Assert.Equal ("(0, -60, -10)", At ("MainCamera"));
		Play ("send UIEventHandler Yajirushi03");
		Assert.Equal (1, Pref ("SceneNO"));
		Assert.Equal (new[] { "sound sound05" }, Play ("tap Toub011"));
		Assert.Equal ("(80, -20, -10)", At ("MainCamera"));
	}

	[Fact]
	public void Picking_up_items_fills_the_item_bar ()
	{
		// Skip(2) drops the new game's sound and scene lines, leaving the pickup sound.
		Assert.Equal (new[] { "sound sound03" }, NewGame ("tap Toub017").Skip (2));
		Assert.Equal (1, Pref ("Item01"));
		Assert.True (Gone ("Toub017"));
		Assert.Equal ("ItemWaku01.Texture01", Sprite ("ItemWaku01"));
		Play ("tap Toub018");
		Assert.Equal (3, Pref ("Item02"));
		Assert.Equal (1, Pref ("Item03"));
		Assert.Equal ("ItemWaku01.Texture03", Sprite ("ItemWaku01"));
		Assert.Equal ("ItemWaku02.Texture01", Sprite ("ItemWaku02"));
		// Toub030 is a child of Toub029 in BuildMainScene; tapping it here plays a sound but
		// leaves Item07 unset.
		Assert.Equal (new[] { "sound sound09" }, Play ("tap Toub030"));
		Assert.Equal (0, Pref ("Item07"));
	}

	[Fact]
	public void Item_bar_selects_and_a_long_press_zooms ()
	{
		NewGame ("tap Toub017", "tap ItemWaku01", "wait 1");
		Assert.Equal (2, Pref ("Item01"));
		// Slot i sits at x = 1.1 * (i - 3), so (-2.2, -3.4, 10) is slot 1 and (0, -3.4, 10) is
		// slot 3.
		Assert.Equal ("(-2.2, -3.4, 10)", Frame);
		Assert.False (CanvasOn ("CanvasItems"));
		Play ("tap ItemWaku01");
		Assert.Equal (1, Pref ("Item01"));
		Assert.Equal ("(0, 15, 10)", Frame);
		// A tap held 0.7 s runs frames between pointer down and click, long enough to open the
		// zoom that the default 0.1 s tap doesn't.
		Play ("tap ItemWaku01 0.7");
		Assert.True (CanvasOn ("CanvasItems"));
		Assert.True (Shown ("ItemBig01") && Shown ("ItemBig01cp"));
		Play ("send UIEventHandler ButtonPush08");
		Assert.False (CanvasOn ("CanvasItems"));
		Play ("tap Toub023", "tap ItemWaku03");
		Assert.Equal (2, Pref ("Item06"));
		Assert.Equal (1, Pref ("Item01"));
		Assert.Equal ("(0, -3.4, 10)", Frame);
	}

	[Fact]
	public void Items_work_in_the_zoom ()
	{
		// A click in the zoom changes the item: Item01 goes to 3, Item02 to 1 and the zoom
		// switches images.
		NewGame ("tap Toub017", "tap ItemWaku01 0.7", "send UIEventHandler BigItemClick001");
		Assert.Equal (3, Pref ("Item01"));
		Assert.Equal (1, Pref ("Item02"));
		Assert.Equal ("ItemWaku01.Texture02", Sprite ("ItemWaku01"));
		Assert.True (Shown ("ItemBig02"));
		Assert.False (Shown ("ItemBig01"));
		Play ("tap Toub035", "tap Toub016", "tap ItemWaku03 0.7", "send UIEventHandler BigItemClick008");
		Assert.Equal (0, Pref ("Item10"));
		Play ("tap ItemWaku04", "send UIEventHandler BigItemClick008");
		Assert.Equal (new[] { 3, 3, 1 }, new[] { "Item08", "Item09", "Item10" }.Select (Pref));
		Assert.Equal ("ItemWaku03.Texture06", Sprite ("ItemWaku03"));
		Assert.Equal ("ItemWaku04.Texture02", Sprite ("ItemWaku04"));
		Assert.True (Shown ("ItemBig10"));
	}

	[Fact]
	public void A_selected_item_is_used_on_its_hotspot ()
	{
		NewGame ("tap Toub020");
		Assert.Equal (new[] { "sound sound18" }, Play ("tap Toub010"));
		// Selecting slot 5 and tapping the hotspot uses the item, hides the frame and moves the
		// camera.
		Play ("tap ItemWaku05", "tap Toub010");
		Assert.Equal (3, Pref ("Item11"));
		Assert.Equal ("ItemWaku05.Texture02", Sprite ("ItemWaku05"));
		Assert.Equal ("(0, 15, 10)", Frame);
		Assert.Equal ("(70, -20, -10)", At ("MainCamera"));
		Play ("tap Toub018", "tap ItemWaku02 0.7", "send UIEventHandler BigItemClick003", "send UIEventHandler BigItemClick004",
			"tap ItemWaku02", "tap Toub019");
		Assert.Equal (3, Pref ("Item05"));
		Assert.True (Gone ("Bg1101"));
		Play ("tap Toub019");
		Assert.Equal ("(0, -80, -10)", At ("MainCamera"));
	}

	[Fact]
	public void White_and_black_buttons_open_when_only_six_to_eight_are_off ()
	{
		NewGame ("tap Toub005");
		Play (Taps ("WBbtn06", "WBbtn01", "WBbtn02", "WBbtn03", "WBbtn04", "WBbtn05", "WBbtn09", "WBbtn10", "WBbtn11", "WBbtn12"));
		Assert.Equal (0, Pref ("Flag001"));
		Assert.Equal (1f, Renderer ("WBbtn06").color.a);
		Play ("tap WBbtn06");
		Assert.Equal (0f, Renderer ("WBbtn06").color.a);
		Assert.Equal (1, Pref ("Flag001"));
		Assert.True (Gone ("Bg0401"));
		// Once open, the buttons' colliders are off, so a tap reports nothing to tap.
		Assert.Equal (new[] { "nothing to tap at WBbtn01" }, Play ("tap WBbtn01"));
		Assert.Equal (new[] { "sound sound16" }, Play ("wait 1.1"));
		// DMoveing starts at x = 60 (BuildMainScene); 1.1 s later it is partway through its move,
		// and a second later it is destroyed.
		Assert.InRange (GameObject.Find ("DMoveing").transform.position.x, 60.5f, 67f);
		Play ("wait 1");
		Assert.True (Gone ("DMoveing"));
	}

	[Fact]
	public void Colour_buttons_open_only_in_their_order ()
	{
		// The first run differs from the right order only in its last tap, so Flag002 stays 0.
		NewGame (Taps ("TColorbtns03TB", "TColorbtns01TB", "TColorbtns03TB", "TColorbtns02TB", "TColorbtns03TB", "TColorbtns01TB", "TColorbtns03TB", "TColorbtns01TB"));
		Assert.Equal (0, Pref ("Flag002"));
		Play (Taps ("TColorbtns03TB", "TColorbtns01TB", "TColorbtns03TB", "TColorbtns02TB", "TColorbtns03TB", "TColorbtns01TB", "TColorbtns03TB", "TColorbtns02TB"));
		Assert.Equal (1, Pref ("Flag002"));
		Assert.True (Gone ("TColorbtnsTB") && Gone ("TColorbtns01TB"));
		Play ("wait 0.5");
		// Half a second after the buttons vanish, Flag002 steps from 1 to 2 and Bg2003 is removed.
		Assert.Equal (2, Pref ("Flag002"));
		Assert.True (Gone ("Bg2003"));
	}

	[Fact]
	public void Left_and_right_buttons_open_after_the_first_item_is_used ()
	{
		NewGame ("tap Toub017", "tap ItemWaku01 0.7", "send UIEventHandler BigItemClick001", "send UIEventHandler ButtonPush08");
		// The SKbtn colliders start disabled in BuildMainScene, so they can't be tapped until the
		// first item is used.
		Assert.Equal (new[] { "nothing to tap at SKbtnLeft" }, Play ("tap SKbtnLeft"));
		Play ("send UIEventHandler Yajirushi02", "send UIEventHandler Yajirushi02", "send UIEventHandler Yajirushi02", "send UIEventHandler Yajirushi02");
		// Four pushes of the second arrow lead to view 5, where the left and right buttons are.
		Assert.Equal (5, Pref ("SceneNO"));
		Play (Taps ("SKbtnLeft", "SKbtnRight", "SKbtnLeft", "SKbtnLeft", "SKbtnRight", "SKbtnLeft"));
		Play ("wait 0.5");
		Assert.Equal ("(40, -20, -10)", At ("MainCamera"));
	}

	[Fact]
	public void Knocks_counted_three_two_one_two_three_use_the_item ()
	{
		NewGame ("tap Toub023", "tap ItemWaku03", "tap Toub021");
		Play (Taps ("KonKon01", 3, "KonKon02", 3, "KonKon03", 3, "KonKon04", 3, "KonKon05", 3));
		Play ("wait 0.5");
		Assert.Equal ("KonKon03.Texture01", Sprite ("KonKon03"));
		// Only with the item selected does this knock count take effect: Item06 becomes 3 and the
		// slot shows Texture02.
		Play (Taps ("KonKon01", 2, "KonKon02", "KonKon04", "KonKon05", 2));
		Assert.Equal (3, Pref ("Item06"));
		Assert.Equal ("ItemWaku03.Texture02", Sprite ("ItemWaku03"));
		Assert.Equal ("KonKon01.Texture03", Sprite ("KonKon01"));
		Play ("wait 2");
		// The Material fade tween has no owner object, so it keeps running even if its object is
		// destroyed; after 2 s the alpha is 0.
		Assert.Equal (0f, Renderer ("Bg1901").material.color.a, 2);
		Play ("tap Toub027");
		Assert.Equal (20, Pref ("SceneNO"));
	}

	[Fact]
	public void Faces_turned_to_three_and_seven_open_once_the_item_is_used ()
	{
		Continue ("Flag002=2", "Item09=1");
		// Without the item the face hotspot prints nothing at all.
		Assert.Empty (Play ("tap Toub025"));
		Play ("tap Toub029", "tap ItemWaku03", "tap Toub025", "tap ItemWaku04", "tap Toub026", "tap Toub013");
		Assert.Equal (1f, Renderer ("Bg0602").color.a);
		Assert.Equal (1, Pref ("Flag003"));
		// Two taps and six taps set the faces to Texture03 and Texture15, the marks that open the
		// lock.
		Play (Taps ("Toub024", 2, "Toub025", 6));
		Assert.Equal ("FaceGin.Texture03", Sprite ("FaceGin"));
		Assert.Equal ("FaceKin.Texture15", Sprite ("FaceKin"));
		Play ("wait 0.5");
		Assert.Equal ("(50, -80, -10)", At ("MainCamera"));
	}

	[Fact]
	public void Animal_lamps_counted_eight_seven_three_open ()
	{
		NewGame ("tap Toub032");
		// A further lamp count with these taps opens the lock, and half a second later the camera
		// is in the next view.
		Play (Taps ("AnimalBtnTB01", 8, "AnimalBtnTB02", 7, "AnimalBtnTB03", 12));
		Assert.Equal ("AnimalLamp03.Texture04", Sprite ("AnimalLamp03"));
		Play ("wait 0.5");
		Assert.Equal ("(110, -80, -10)", At ("MainCamera"));
	}

	[Fact]
	public void Waves_turned_to_their_marks_open ()
	{
		NewGame ("tap Toub033", "tap NamiNamiBtn01");
		// One tap turns the first wave to -45 degrees; leaving the view and coming back resets it
		// to 0.
		Assert.Equal (-45f, GameObject.Find ("NamiNami01").transform.rotation.eulerAngles.z);
		Play ("send UIEventHandler Yajirushi03", "tap Toub033");
		Assert.Equal (0f, GameObject.Find ("NamiNami01").transform.rotation.eulerAngles.z);
		Play (Taps ("NamiNamiBtn01", "NamiNamiBtn02", 2, "NamiNamiBtn04", 3, "NamiNamiBtn05", 3));
		Play ("wait 0.5");
		Assert.Equal ("(120, -80, -10)", At ("MainCamera"));
	}

	[Fact]
	public void The_last_door_opens_after_the_spin ()
	{
		Assert.Equal (new[] { "sound sound18" }, NewGame ("tap Toub034").Skip (2));
		Assert.Equal (new[] { "sound sound19" }, Play ("tap Toub037", "wait 2"));
		Assert.Equal (1, Pref ("Flag004"));
		Assert.True (Gone ("Toub037"));
		Assert.Equal (720f, GameObject.Find ("Bg2304").transform.rotation.eulerAngles.z, 1);
		Assert.Equal (new[] { "sound sound20" }, Play ("tap Toub034", "wait 1.9"));
		Assert.Equal (new[] { "scene Ending" }, Play ("wait 0.1"));
	}

	[Fact]
	public void Start_up_objects_are_made_once_and_kept ()
	{
		// Going back to the title rebuilds its scene but prints no ad lines, and commons survives
		// scene loads as one object.
		Assert.DoesNotContain (Play ("send UIEventHandler ButtonPush03", "wait 1.1", "send UIEventHandler ButtonPush04", "wait 1.1"), l => l.StartsWith ("ad"));
		Assert.Single (Host.Objects, o => o.name == "commons");
		Assert.Equal (60, Application.targetFrameRate);
		Assert.Equal (new[] { "ad Chartboost show interstitial HomeScreen" }, Play ("send commons ChartboostView"));
		Assert.Equal (new[] { "ad ADG load" }, Play ("send commons ADGFailedToReceiveAd"));
	}

	[Theory]
	[InlineData ("Android", "English", "PC", "ad ADG init")]
	[InlineData ("IPhonePlayer", "Japanese", "iPad8,1", "ad Google load banner commons.ios_Banner SmartBanner Bottom")]
	[InlineData ("IPhonePlayer", "Japanese", "iPhone12,1", "ad ADG init")]
	[InlineData ("IPhonePlayer", "English", "iPhone12,1", "ad Google load banner commons.ios_Banner SmartBanner Bottom")]
	[InlineData ("LinuxPlayer", "English", "PC", null)]
	public void Start_up_sets_up_the_ads_of_the_platform (string platform, string language, string device, string banner)
	{
		// Start-up ad choice depends on the platform, language and device at the first scene load,
		// which has already happened in this process, so the built example is run fresh with its
		// own environment.
		var start = new ProcessStartInfo ("dotnet", Path.Combine (AppContext.BaseDirectory, "Example.dll")) { RedirectStandardInput = true, RedirectStandardOutput = true };
		start.Environment["UNITY_PLATFORM"] = platform;
		start.Environment["UNITY_LANGUAGE"] = language;
		start.Environment["UNITY_DEVICE"] = device;
		// GetTempFileName creates an empty file, which PlayerPrefs reads as no saved keys.
		start.Environment["UNITY_PREFS"] = Path.GetTempFileName ();
		using var example = Process.Start (start);
		// Closing stdin makes Main's ReadLine return null at once, so the child exits after
		// loading the title scene.
		example.StandardInput.Close ();
		var printed = Lines (example.StandardOutput.ReadToEnd ());
		example.WaitForExit ();
		// A null banner means no banner line is expected; Where removes it from the expected
		// lines.
		Assert.Equal (new[] { "scene TitleScene", banner, "ad Chartboost cache interstitial HomeScreen" }.Where (l => l != null), printed);
	}

	[Fact]
	public void Sound_effects_play_their_clips ()
	{
		for (int i = 1; i <= 20; i++)
			Assert.Equal (new[] { $"sound sound{i:00}" }, Play ($"send SoundManegers SE_{i:000}"));
	}

	[Fact]
	public void Sprites_switch_to_their_textures ()
	{
		NewGame ();
		for (int i = 1; i <= 16; i++) {
			// ChangeT01 to ChangeT16 set the sprite to the matching Texture field.
			Play ($"send FaceKin ChangeT{i:00}");
			Assert.Equal ($"FaceKin.Texture{i:00}", Sprite ("FaceKin"));
		}
	}

	[Fact]
	public void Title_image_follows_the_language ()
	{
		// Start runs on the first frame, so a 0.1 s wait lets the logo pick English; Japanese is
		// read again when the title scene is rebuilt.
		Play ("wait 0.1");
		Assert.Equal ("TitleLogo.Idou002", GameObject.Find ("TitleLogo").GetComponent<Image> ().sprite.name);
		Environment.SetEnvironmentVariable ("UNITY_LANGUAGE", "Japanese");
		Play ("send UIEventHandler ButtonPush04", "wait 1.1");
		Assert.Equal ("TitleLogo.Idou001", GameObject.Find ("TitleLogo").GetComponent<Image> ().sprite.name);
	}

	[Fact]
	public void Clouds_drift_and_wrap_around ()
	{
		// 0.02 s at 60 frames a second rounds to one frame, moving the cloud from -7 by -0.02 to
		// -7.02; after a further second of drift it reads between 9 and 9.9.
		Play ("wait 0.02");
		Assert.Equal (-7.02f, GameObject.Find ("Kumo01").transform.position.x, 3);
		Play ("wait 1");
		Assert.InRange (GameObject.Find ("Kumo01").transform.position.x, 9f, 9.9f);
	}

	[Fact]
	public void Title_button_bobs_up_and_back ()
	{
		Play ("wait 1");
		// TapStart was set to go 0.5 up; it is there after 1 s and back at 0 after 2 s.
		Assert.Equal (0.5f, GameObject.Find ("TapStart").transform.position.y, 2);
		Play ("wait 1");
		Assert.Equal (0f, GameObject.Find ("TapStart").transform.position.y, 2);
	}

	[Fact]
	public void Taps_reach_only_an_enabled_collider ()
	{
		NewGame ("tap Toub032");
		// The first tap lights lamp 1 and turns that collider off, so the second tap finds
		// nothing; a name with no object prints the same message.
		Assert.Equal (new[] { "sound sound11", "nothing to tap at AnimalBtnTB01" }, Play ("tap AnimalBtnTB01", "tap AnimalBtnTB01"));
		Assert.Equal ("AnimalLamp01.Texture02", Sprite ("AnimalLamp01"));
		Assert.Equal (new[] { "nothing to tap at Nowhere" }, Play ("tap Nowhere"));
	}

	[Fact]
	public void Puzzles_do_nothing_without_their_item ()
	{
		// Tapping a knock button with no item selected keeps its sprite at the placeholder from
		// Program.Make.
		NewGame ("tap Toub023", "tap KonKon01");
		Assert.Equal ("KonKon01.sprite", Sprite ("KonKon01"));
		Play ("send UIEventHandler Yajirushi02", "send UIEventHandler Yajirushi02", "send UIEventHandler Yajirushi02", "send UIEventHandler Yajirushi02");
		Play (Taps ("SKbtnLeft", "SKbtnRight", "SKbtnLeft", "SKbtnLeft", "SKbtnRight", "SKbtnLeft"));
		Assert.Equal ("(40, -40, -10)", At ("MainCamera"));
	}
}
