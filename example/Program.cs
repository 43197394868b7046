// The example: a short stand-in for the Unity player, which can't be had here. It builds each scene's
// objects from code (no scene files: just the objects the scripts look up or that hold a script, with
// blank placeholder art named after its object and field), runs frames, and turns typed lines into taps:
//   tap NAME [SECONDS]   send NAME METHOD   wait SECONDS   look [PREFIX]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using SocialConnector;

public static class Program
{
	/// <summary>
	/// Reads commands until stdin closes; ReadLine then gives null and the program ends with only
	/// what the title scene's build printed.
	/// </summary>
	public static void Main ()
	{
		Start ();
		string line;
		while ((line = Console.ReadLine ()) != null) Command (line);
	}

	public static void Start ()
	{
		// The hook must be set before the first LoadScene, or the title scene would get no
		// objects.
		SceneManager.Build = Build;
		SceneManager.LoadScene ("TitleScene");
	}

	public static void Command (string line)
	{
		// Runs of spaces give no empty words.
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		// A tap without SECONDS is held for 0.1 s, which is 6 frames at 60 fps.
		float seconds = 0.1f;
		if (words.Length == 0 || words[0].StartsWith ("#")) return;
		// && binds tighter than ||, so SECONDS is parsed only when there are three words. A third
		// word that is not a number falls through to the usage line.
		if (words[0] == "tap" && (words.Length == 2 || words.Length == 3 && Seconds (words[2], out seconds))) {
			Tap (words[1], seconds);
		} else if (words[0] == "send" && words.Length == 3) {	// a UI button's click, during a frame
			var target = GameObject.Find (words[1]);
			if (target == null) Console.WriteLine ("no object " + words[1]);
			else target.SendMessage (words[2]);
			// One frame, so Update and any due Invoke see what the message changed.
			Host.Frame ();
		} else if (words[0] == "wait" && words.Length == 2 && Seconds (words[1], out seconds)) {
			Host.Run (seconds);
		} else if (words[0] == "look" && words.Length <= 2) {
			Look (words.Length == 2 ? words[1] : "");
		} else {
			Console.WriteLine ("usage: tap NAME [SECONDS] | send NAME METHOD | wait SECONDS | look [PREFIX]");
		}
	}

	/// <summary>
	/// Invariant culture, so "0.7" parses the same under any locale.
	/// </summary>
	static bool Seconds (string text, out float seconds) => float.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds);

	// A finger on the object, held while frames run, then lifted; as Unity's raycast, only on an enabled collider.
	static void Tap (string name, float seconds)
	{
		var target = GameObject.Find (name);
		// A missing object, a missing BoxCollider and a disabled one all end here.
		if (target?.GetComponent<BoxCollider> () is not { enabled: true }) {
			Console.WriteLine ("nothing to tap at " + name);
			return;
		}
		foreach (var handler in target.GetComponents<IPointerDownHandler> ()) handler.OnPointerDown (new PointerEventData ());
		Host.Run (seconds);
		foreach (var handler in target.GetComponents<IPointerClickHandler> ()) handler.OnPointerClick (new PointerEventData ());
		// Release comes before the frame, so GetMouseButtonUp(0) is true during exactly that
		// frame.
		Host.Release ();
		Host.Frame ();
	}

	static void Look (string prefix)
	{
		Console.WriteLine ("active scene " + SceneManager.GetActiveScene ().name);
		// This is an ordinal prefix match. With no PREFIX the prefix is the empty string, which
		// lists every object.
		foreach (var o in Host.Objects.Where (o => o.name.StartsWith (prefix, StringComparison.Ordinal))) {
			string line = FormattableString.Invariant ($"{o.name} at {o.transform.position} rot {o.transform.rotation.eulerAngles.z:0.##}");
			if (o.GetComponent<SpriteRenderer> () is { } renderer)
				line += FormattableString.Invariant ($" sprite {renderer.sprite.name} alpha {renderer.color.a:0.##} material alpha {renderer.material.color.a:0.##}");
			if (o.GetComponent<Image> () is { } image) line += $" image {OnOff (image.enabled)} sprite {image.sprite.name}";
			if (o.GetComponent<Canvas> () is { } canvas) line += " canvas " + OnOff (canvas.enabled);
			if (o.GetComponent<BoxCollider> () is { } box) line += " collider " + OnOff (box.enabled);
			if (o.GetComponent<CanvasGroup> () is { } group) line += FormattableString.Invariant ($" group alpha {group.alpha:0.##}");
			Console.WriteLine (line);
		}
	}

	static string OnOff (bool on) => on ? "on" : "off";

	static void Build (string scene)
	{
		// Made in every scene: the fade canvas (its group handed straight to UIEventHandler) and
		// the sound player.
		var fade = Make ("CanvasFade", typeof (Canvas), typeof (CanvasGroup));
		Make ("UIEventHandler", typeof (UIEventHandler)).GetComponent<UIEventHandler> ().canvasGroup = fade.GetComponent<CanvasGroup> ();
		Make ("SoundManegers", typeof (AudioSource), typeof (SEplay));
		if (scene == "TitleScene") {
			Make ("commons", typeof (Commonobjs));
			Make ("CanvasInfo", typeof (Canvas)).GetComponent<Canvas> ().enabled = false;
			var cloud = Make ("Kumo01", typeof (KumoMoveing));
			cloud.transform.position = new Vector3 (-7, 3);
			cloud.GetComponent<KumoMoveing> ().Idouryou = -0.02f;
			var pinPong = Make ("TapStart", typeof (DoTwnPinPong)).GetComponent<DoTwnPinPong> ();
			pinPong.ZahyouY = 0.5f;
			pinPong.PlayTimes = 1;
			Make ("TitleLogo", typeof (Image), typeof (Localizer));
		} else if (scene == "Ending") {
			Make ("ShareButton", typeof (SocialConnectorPost));
		} else if (scene == "MainScene") {
			BuildMainScene ();
		}
	}

	static void BuildMainScene ()
	{
		Make ("CanvasInfo", typeof (Canvas)).GetComponent<Canvas> ().enabled = false;
		Make ("CanvasItems", typeof (Canvas)).GetComponent<Canvas> ().enabled = false;
		var camera = Make ("MainCamera", typeof (MainMove)).transform;
		foreach (var n in Numbers (3)) Make ("Yajirushi" + n, typeof (Image));
		foreach (var n in Numbers (14).Concat (new[] { "01cp", "03cp", "04cp", "08cp", "09cp", "12cp", "13cp" }))
			Make ("ItemBig" + n, typeof (Image)).GetComponent<Image> ().enabled = false;

		// The item bar and its selection frame (hidden above the view) go with the camera.
		for (int i = 1; i <= 5; i++) {
			var slot = Make ("ItemWaku0" + i, typeof (SpriteRenderer), typeof (ImageChange), typeof (BoxCollider), typeof (ClickHandlerItem)).transform;
			slot.parent = camera;
			// Slot x is 1.1 × (i − 3) from the camera: -2.2, -1.1, 0, 1.1, 2.2. The tests read
			// (-2.2, -3.4, 10) as the frame on slot 1.
			slot.localPosition = new Vector3 (1.1f * (i - 3), -3.4f, 10);
		}
		var frame = Make ("ItemWakuSS").transform;
		frame.parent = camera;
		// This is the frame's place when nothing is selected; the tests read (0, 15, 10) as no
		// selection.
		frame.localPosition = new Vector3 (0, 15, 10);

		Type[] hotspot = { typeof (BoxCollider), typeof (ClickHandler) };
		foreach (var n in Numbers (40)) Make ("Toub0" + n, hotspot);
		// Removing an object removes its children too, so Toub030 goes whenever Toub029 does.
		GameObject.Find ("Toub030").transform.parent = GameObject.Find ("Toub029").transform;	// one item, two spots
		foreach (var n in Numbers (5)) Make ("NamiNamiBtn" + n, hotspot);
		foreach (var n in Numbers (3)) Make ("AnimalBtnTB" + n, hotspot);
		var colourButtons = Make ("TColorbtnsTB").transform;
		// Parented so that removing TColorbtnsTB also removes the three buttons.
		foreach (var n in Numbers (3)) Make ("TColorbtns" + n + "TB", hotspot).transform.parent = colourButtons;
		Make ("DMoveing", hotspot).transform.position = new Vector3 (60, -59.1f, 0);
		foreach (var n in Numbers (5)) Make ("KonKon" + n, typeof (BoxCollider), typeof (ClickHandler), typeof (SpriteRenderer), typeof (ImageChange));
		foreach (var n in Numbers (12)) Make ("WBbtn" + n, typeof (BoxCollider), typeof (ClickHandler), typeof (SpriteRenderer));
		foreach (var n in new[] { "Left", "Right" })
			Make ("SKbtn" + n, typeof (BoxCollider), typeof (ClickHandler), typeof (SpriteRenderer)).GetComponent<BoxCollider> ().enabled = false;
		foreach (var n in new[] { "FaceGin", "FaceKin", "AnimalBtn01", "AnimalBtn02", "AnimalBtn03", "AnimalLamp01", "AnimalLamp02", "AnimalLamp03" })
			Make (n, typeof (SpriteRenderer), typeof (ImageChange));
		foreach (var n in new[] { "TColorbtns01", "TColorbtns02", "TColorbtns03", "Bg0401", "Bg2003", "Bg1101", "Bg1901", "Bg0602", "Bg0301", "Bg2304" })
			Make (n, typeof (SpriteRenderer));
		foreach (var n in Numbers (5)) Make ("NamiNami" + n);

		// Shown only when the scripts light them up.
		foreach (var n in Numbers (12).Select (n => "WBbtn" + n).Concat (new[] { "TColorbtns01", "TColorbtns02", "TColorbtns03", "Bg0602" }))
			GameObject.Find (n).GetComponent<SpriteRenderer> ().color.a = 0;
	}

	/// <summary>
	/// Gives two-digit names from 01: Numbers (3) gives 01, 02, 03.
	/// </summary>
	static IEnumerable<string> Numbers (int count) => Enumerable.Range (1, count).Select (i => i.ToString ("00"));

	// An object with its parts; before Awake, every public Sprite and AudioClip field gets a blank placeholder
	// (SEplay's clips are named after the field alone: sound01...) and every public string field
	// (Commonobjs' ad unit ID) a placeholder value named after its object and field.
	static GameObject Make (string name, params Type[] parts)
	{
		var go = new GameObject (name);
		foreach (var part in parts) {
			go.AddComponent (part, component => {
				foreach (var field in part.GetFields ()) {
					// A SpriteRenderer's own sprite field gets one too, such as KonKon01.sprite.
					// The tests read that name as a sprite never switched.
					if (field.FieldType == typeof (Sprite)) field.SetValue (component, new Sprite { name = name + "." + field.Name });
					if (field.FieldType == typeof (AudioClip)) field.SetValue (component, new AudioClip { name = field.Name });
					if (field.FieldType == typeof (string)) field.SetValue (component, name + "." + field.Name);
				}
			});
		}
		return go;
	}
}
