/*
 * Runs one puzzle-and-inventory scene: tap handlers read and write progress keys in PlayerPrefs,
 * move the main camera between views, and talk to other scene objects by name through SendMessage.
 * Item keys use 0 for not yet picked up (the GetInt default), 1 for held, 2 for selected in its
 * slot and 3 for spent on its target. Start rebuilds the scene from those keys and from the Flag
 * keys set when a puzzle is solved. Each mini-puzzle keeps its own counter field, is checked after
 * every press, and ends with a delayed Invoke that plays a sound and moves the camera or removes a
 * blocker.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Taps reach these private methods by name, and every delay is an Invoke with a string method
/// name. Renaming a method therefore also means renaming every string that targets it, or the call
/// silently does nothing.
/// </summary>
public class MainMove : MonoBehaviour
{
	/// <summary>
	/// Index 1 to 14 of the item whose slot was tapped last. LongPress uses it to pick which
	/// enlarged image to show, and 0 shows nothing.
	/// </summary>
	private int Selectitem;
	/// <summary>
	/// Scratch value used only inside Sentakukaijyo while it reads each item key in turn.
	/// </summary>
	private int OneTimeHens;

	/// <summary>
	/// Seconds the pointer must stay down after a slot tap before the enlarged item image opens.
	/// </summary>
	private float longTapDuration = 0.6f;
	/// <summary>
	/// Unscaled time at which the current press started, taken from Time.realtimeSinceStartup.
	/// </summary>
	private float lastTap;
	/// <summary>
	/// True while a slot press is being timed. Releasing the mouse clears it, and so does firing
	/// the long press, which makes each hold open the image only once.
	/// </summary>
	private bool longTapFlg;

	/// <summary>
	/// Progress through the left/right button sequence. It runs from 0 up to 6, and 6 means solved.
	/// </summary>
	private int SKbtnFlug;
	/// <summary>
	/// Progress through the three-colour button sequence. It runs from 0 up to 7, and pressing
	/// button 02 at 7 solves the puzzle.
	/// </summary>
	private int TcolorbtnFlug;
	/// <summary>
	/// On/off state of the twelve toggle buttons WBbtn01 to WBbtn12, in that index order.
	/// </summary>
	private bool[] WBFlug = new bool[12];

	/// <summary>
	/// Current face shown on FaceGin, cycling through 1 to 8.
	/// </summary>
	private int Facehen01 = 1;
	/// <summary>
	/// Current face shown on FaceKin, cycling through 1 to 8. The sprite index sent is offset by 8
	/// once Item07 is spent.
	/// </summary>
	private int Facehen02 = 1;

	/// <summary>
	/// Knock count for the five KonKon objects. It starts at 1, which means no knock, and stops at
	/// 4.
	/// </summary>
	private int[] konkonhen = new int[]{1,1,1,1,1};
	/// <summary>
	/// Dial position of the three animal lamps, 0 to 8. The array starts at zeros, which matches
	/// lamp sprite ChangeT01.
	/// </summary>
	private int[] Animaruhen = new int[3];
	/// <summary>
	/// Rotation step of the five NamiNami pieces, 1 to 4, where step n is a z rotation of -45*(n-1)
	/// degrees.
	/// </summary>
	private int[] Namihen = new int[]{1,1,1,1,1};

	/// <summary>
	/// Rebuilds the scene from saved progress. Solved puzzles lose their blockers, picked-up
	/// objects are destroyed, and slot icons are set. Any item saved as selected (2) is demoted to
	/// held (1), so no selection survives a reload.
	/// </summary>
	void Start ()
	{
		// Asks UIEventHandler to run CameraPositionLoad before the saved keys are applied.
		GameObject.Find("UIEventHandler").SendMessage("CameraPositionLoad");

		int Flag001 = PlayerPrefs.GetInt("Flag001");
		// Flag001 is set when the twelve-button puzzle is solved. The blocker and the moving piece
		// are removed outright here, with no tween.
		if (Flag001 == 1) {
			Destroy (GameObject.Find ("Bg0401"));	
			Destroy (GameObject.Find ("DMoveing"));	
		}

		int Flag002 = PlayerPrefs.GetInt("Flag002");
		// Flag002 is 1 only in the 0.7 s between solving the colour puzzle and TColorbtnsChien04.
		// A reload in that window still counts as solved, so the key is promoted to 2 here, which
		// Toub029 requires.
		if (Flag002 == 1 || Flag002 == 2) {
			PlayerPrefs.SetInt ("Flag002", 2);
			Destroy (GameObject.Find ("TColorbtnsTB"));	
			Destroy (GameObject.Find ("Bg2003"));	
		}

		int Flag003 = PlayerPrefs.GetInt("Flag003");
		// Flag003 comes from Toub026 and Flag004 from Toub037. Each one removes the object that
		// set it.
		if (Flag003 == 1) {
			Destroy (GameObject.Find ("Toub026"));
		}

		int Flag004 = PlayerPrefs.GetInt("Flag004");
		if (Flag004 == 1) {
			Destroy (GameObject.Find ("Toub037"));
		}

		// Both held and selected load as held. The pickup object is destroyed and the slot icon is
		// shown, so the item cannot be picked up twice.
		int Item01 = PlayerPrefs.GetInt("Item01");
		if (Item01 == 1 || Item01 == 2) {
			PlayerPrefs.SetInt ("Item01", 1);
			Destroy (GameObject.Find ("Toub017"));
			// Item01 and Item02 share slot ItemWaku01 and are applied in order, so the later
			// message wins. With Item01=1 and Item02=3 the slot gets ChangeT01 and then ChangeT03,
			// and ends on ChangeT03.
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT01");

		} else if (Item01 == 3) {
			Destroy (GameObject.Find ("Toub017"));
		}

		int Item02 = PlayerPrefs.GetInt("Item02");
		if (Item02 == 1 || Item02 == 2) {
			PlayerPrefs.SetInt ("Item02", 1);
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT02");
		
		} else if (Item02 == 3) {
			GameObject.Find ("ItemWaku01").SendMessage ("ChangeT03");
		}

		int Item03 = PlayerPrefs.GetInt("Item03");
		if (Item03 == 1 || Item03 == 2) {
			PlayerPrefs.SetInt ("Item03", 1);
			Destroy (GameObject.Find ("Toub018"));
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT01");
		
		} else if (Item03 == 3) {
			Destroy (GameObject.Find ("Toub018"));
		}

		int Item04 = PlayerPrefs.GetInt("Item04");
		if (Item04 == 1 || Item04 == 2) {
			PlayerPrefs.SetInt ("Item04", 1);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT02");
		
		} else if (Item04 == 3) {
		}

		int Item05 = PlayerPrefs.GetInt("Item05");
		if (Item05 == 1 || Item05 == 2) {
			PlayerPrefs.SetInt ("Item05", 1);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT03");
		
		} else if (Item05 == 3) {
			Destroy (GameObject.Find ("Bg1101"));
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT04");
		}

		int Item06 = PlayerPrefs.GetInt("Item06");
		if (Item06 == 1 || Item06 == 2) {
			PlayerPrefs.SetInt ("Item06", 1);
			Destroy (GameObject.Find ("Toub023"));
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT01");
		
		} else if (Item06 == 3) {
			// A spent Item06 removes Bg1901 at once. KonKonhantei fades it instead when the puzzle
			// is solved live.
			Destroy (GameObject.Find ("Toub023"));
			Destroy (GameObject.Find ("Bg1901"));
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT02");
		}

		int Item07 = PlayerPrefs.GetInt("Item07");
		if (Item07 == 1 || Item07 == 2) {
			PlayerPrefs.SetInt ("Item07", 1);
			Destroy (GameObject.Find ("Toub029"));
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT03");
		
		} else if (Item07 == 3) {
			Destroy (GameObject.Find ("Toub029"));
			// A spent Item07 restores Bg0602 to opaque white, the same colour Toub025 sets when
			// the item is used.
			GameObject.Find ("Bg0602").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT04");
		
		}	

		int Item08 = PlayerPrefs.GetInt("Item08");
		if (Item08 == 1 || Item08 == 2) {
			PlayerPrefs.SetInt ("Item08", 1);
			Destroy (GameObject.Find ("Toub035"));
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT05");
		
		} else if (Item08 == 3) {
			Destroy (GameObject.Find ("Toub035"));
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT06");
		}

		int Item09 = PlayerPrefs.GetInt("Item09");
		if (Item09 == 1 || Item09 == 2) {
			PlayerPrefs.SetInt ("Item09", 1);
			Destroy (GameObject.Find ("Toub016"));
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT01");
		
		} else if (Item09 == 3) {
			Destroy (GameObject.Find ("Toub016"));
		}

		int Item10 = PlayerPrefs.GetInt("Item10");
		if (Item10 == 1 || Item10 == 2) {
			PlayerPrefs.SetInt ("Item10", 1);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT02");
		
		} else if (Item10 == 3) {
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT03");
		}

		int Item11 = PlayerPrefs.GetInt("Item11");
		if (Item11 == 1 || Item11 == 2) {
			PlayerPrefs.SetInt ("Item11", 1);
			Destroy (GameObject.Find ("Toub020"));
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT01");

		} else if (Item11 == 3) {
			Destroy (GameObject.Find ("Toub020"));
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT02");
		}

		int Item12 = PlayerPrefs.GetInt("Item12");
		if (Item12 == 1 || Item12 == 2) {
			PlayerPrefs.SetInt ("Item12", 1);
			Destroy (GameObject.Find ("Toub031"));
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT03");
		
		} else if (Item12 == 3) {
			Destroy (GameObject.Find ("Toub031"));
		}

		int Item13 = PlayerPrefs.GetInt("Item13");
		if (Item13 == 1 || Item13 == 2) {
			PlayerPrefs.SetInt ("Item13", 1);
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT04");
		
		} else if (Item13 == 3) {

		}

		int Item14 = PlayerPrefs.GetInt("Item14");
		if (Item14 == 1 || Item14 == 2) {
			PlayerPrefs.SetInt ("Item14", 1);
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT05");
		
		} else if (Item14 == 3) {
			// A spent Item14 removes Bg0301, as Toub004 does when the item is used.
			Destroy (GameObject.Find ("Bg0301"));
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT06");
		}
	}

	/// <summary>
	/// Runs the long-press check every frame. The check comes before the release test, so a press
	/// that crosses 0.6 s in the same frame as the release still opens the image.
	/// </summary>
	void Update()
	{
		LongPress ();
		// Lifting the mouse cancels the timing, so a short tap on a slot only toggles selection
		// and never opens the enlarged image.
		if (Input.GetMouseButtonUp(0)){ //mouse is up 
			longTapFlg = false;       
		}   
	}

	/// <summary>
	/// Starts timing only when no press is already being timed. Later slot taps during one hold do
	/// not push lastTap forward.
	/// </summary>
	void LongPressCheck()
	{
		if (!longTapFlg) {
			longTapFlg = true;
			lastTap = Time.realtimeSinceStartup;
		}
	}

	/// <summary>
	/// Opens the enlarged image for Selectitem once a hold passes longTapDuration. Example: a tap
	/// at 10.00 s and an Update at 10.61 s give 0.61 &gt; 0.6, so the image opens.
	/// </summary>
	void LongPress()
	{
		if (longTapFlg && Time.realtimeSinceStartup - lastTap > longTapDuration) {
			// Cleared before the image is shown, so the hold fires once even if the button stays
			// down.
			longTapFlg = false;

			if (Selectitem == 1) {
				// Every branch first hides all enlarged images, so only the chosen item's image,
				// plus its cp overlay if it has one, is left visible.
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				// The CanvasItems canvas is enabled each time, because the enlarged images are
				// drawn on it.
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig01").GetComponent<Image>().enabled = true;
				// Items 1, 3, 4, 8, 9, 12 and 13 also enable a companion image named with a cp
				// suffix. The other items have only the main image.
				GameObject.Find ("ItemBig01cp").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 2) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig02").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 3) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig03").GetComponent<Image>().enabled = true;
				GameObject.Find ("ItemBig03cp").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 4) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig04").GetComponent<Image>().enabled = true;
				GameObject.Find ("ItemBig04cp").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 5) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig05").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 6) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig06").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 7) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig07").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 8) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig08").GetComponent<Image>().enabled = true;
				GameObject.Find ("ItemBig08cp").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 9) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig09").GetComponent<Image>().enabled = true;
				GameObject.Find ("ItemBig09cp").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 10) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig10").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 11) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig11").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 12) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig12").GetComponent<Image>().enabled = true;
				GameObject.Find ("ItemBig12cp").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 13) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig13").GetComponent<Image>().enabled = true;
				GameObject.Find ("ItemBig13cp").GetComponent<Image>().enabled = true;

			} else if (Selectitem == 14) {
				BigImageDokasu ();
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject CanvasItems = GameObject.Find ("CanvasItems");
				CanvasItems.GetComponent<Canvas>().enabled = true;
				GameObject.Find ("ItemBig14").GetComponent<Image>().enabled = true;
			}
		}
	}
	/// <summary>
	/// Hides every enlarged item image and every cp overlay. It leaves CanvasItems itself enabled.
	/// </summary>
	void BigImageDokasu()
	{
		GameObject.Find ("ItemBig01").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig02").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig03").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig04").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig05").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig06").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig07").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig08").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig09").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig10").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig11").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig12").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig13").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig14").GetComponent<Image>().enabled = false;

		// Only seven items have a cp overlay, and this list must match the branches in LongPress
		// that enable one.
		GameObject.Find ("ItemBig01cp").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig03cp").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig04cp").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig08cp").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig09cp").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig12cp").GetComponent<Image>().enabled = false;
		GameObject.Find ("ItemBig13cp").GetComponent<Image>().enabled = false;
	}

	/// <summary>
	/// Scene-jump pattern shared by many Toub handlers: store a target number under SceneNO, play
	/// SE_001, then ask UIEventHandler to run CameraPositionLoad.
	/// </summary>
	void Toub001 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 9);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub002 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 10);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub003 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 11);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}
		
	/// <summary>
	/// Uses Item14 on this spot or moves on. With Item14 selected it is spent and Bg0301 is
	/// removed. Once spent, a tap jumps to 21. Otherwise SE_018 plays.
	/// </summary>
	void Toub004 ()
	{
		int Item14 = PlayerPrefs.GetInt("Item14");
		if (Item14 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_004");
			PlayerPrefs.SetInt ("Item14", 3);
			// The slot icon switches to ChangeT06, the same icon Start shows for a spent Item14.
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT06");

			Destroy (GameObject.Find ("Bg0301"));

			GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
			// Moving ItemWakuSS to (0, 15, 10) parks the selection frame at the position every
			// deselect uses, since no item is selected any more.
			ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);

		}else if(Item14 == 3){
			PlayerPrefs.SetInt ("SceneNO", 21);
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
		}else{
			GameObject.Find ("SoundManegers").SendMessage ("SE_018");
		}
	}

	void Toub005 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 17);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub006 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 15);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub007 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 13);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub008 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 14);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub009 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 18);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	/// <summary>
	/// Needs Item11 selected the first time, which spends it. Both the first use and later taps
	/// move the camera to (70, -20). With neither state, SE_018 plays.
	/// </summary>
	void Toub010 ()
	{
		int Item11 = PlayerPrefs.GetInt("Item11");
		if (Item11 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_004");
			PlayerPrefs.SetInt ("Item11", 3);
			GameObject.Find ("ItemWaku05").SendMessage ("ChangeT02");

			GameObject MainCamera = GameObject.Find ("MainCamera");
			MainCamera.transform.position = new Vector3 (70f, -20f, -10f);

			GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);

		} else if (Item11 == 3) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_004");
			GameObject MainCamera = GameObject.Find ("MainCamera");
			MainCamera.transform.position = new Vector3 (70f, -20f, -10f);
		} else {
			GameObject.Find ("SoundManegers").SendMessage ("SE_018");
		}
	}

	/// <summary>
	/// Direct view change with no progress check: SE_005 and the camera moves to (80, -20). The z
	/// value -10 keeps the camera in front of the scene, as in every camera move here.
	/// </summary>
	void Toub011 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");

		GameObject MainCamera = GameObject.Find ("MainCamera");
		MainCamera.transform.position = new Vector3 (80f, -20f, -10f);
	}

	void Toub012 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 12);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub013 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 16);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	/// <summary>
	/// Moves the camera to (20, -80) with SE_002. Toub015 does the same to (30, -80).
	/// </summary>
	void Toub014 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_002");
		GameObject MainCamera = GameObject.Find ("MainCamera");
		MainCamera.transform.position = new Vector3 (20f, -80f, -10f);
	}

	void Toub015 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_002");
		GameObject MainCamera = GameObject.Find ("MainCamera");
		MainCamera.transform.position = new Vector3 (30f, -80f, -10f);
	}

	/// <summary>
	/// Pickup pattern: play SE_003, mark the item held (1), destroy the tapped object so it cannot
	/// be taken again, and show the icon in its slot.
	/// </summary>
	void Toub016 ()
	{
		GameObject.Find ("SoundManegers").SendMessage("SE_003");

		PlayerPrefs.SetInt ("Item09", 1);
		Destroy (GameObject.Find ("Toub016"));
		GameObject.Find ("ItemWaku04").SendMessage ("ChangeT01");
	}

	void Toub017 ()
	{
		GameObject.Find ("SoundManegers").SendMessage("SE_003");

		PlayerPrefs.SetInt ("Item01", 1);
		Destroy (GameObject.Find ("Toub017"));
		GameObject.Find ("ItemWaku01").SendMessage ("ChangeT01");
	}

	/// <summary>
	/// Picking this up spends Item02 (3) and gives Item03 (1). Slot 01 switches to ChangeT03, as
	/// Start does for a spent Item02, and slot 02 shows Item03.
	/// </summary>
	void Toub018 ()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_003");

		int Item02 = PlayerPrefs.GetInt("Item02");
		// If Item02 was the selected item, its selection disappears with it, so the frame is
		// parked first.
		if (Item02 == 2) {
			GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
		}

		PlayerPrefs.SetInt ("Item03", 1);
		PlayerPrefs.SetInt ("Item02", 3);
		Destroy (GameObject.Find ("Toub018"));
		GameObject.Find ("ItemWaku01").SendMessage ("ChangeT03");
		GameObject.Find ("ItemWaku02").SendMessage ("ChangeT01");
	}

	/// <summary>
	/// Needs Item05 selected: it is spent and Bg1101 removed. Once spent, taps move the camera to
	/// (0, -80) with SE_005. In any other state the tap does nothing and plays no sound.
	/// </summary>
	void Toub019 ()
	{
		int Item05 = PlayerPrefs.GetInt("Item05");
		if (Item05 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_002");
			PlayerPrefs.SetInt ("Item05", 3);
			GameObject.Find ("ItemWaku02").SendMessage ("ChangeT04");
			Destroy (GameObject.Find ("Bg1101"));

			GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);

		} else if (Item05 == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_005");
			GameObject MainCamera = GameObject.Find ("MainCamera");
			MainCamera.transform.position = new Vector3 (0f, -80f, -10f);
		}
	}

	void Toub020 ()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_003");

		PlayerPrefs.SetInt ("Item11", 1);
		Destroy (GameObject.Find ("Toub020"));
		GameObject.Find ("ItemWaku05").SendMessage ("ChangeT01");
	}

	void Toub021 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 19);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub022 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 18);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub023 ()
	{
		GameObject.Find ("SoundManegers").SendMessage("SE_003");

		PlayerPrefs.SetInt ("Item06", 1);
		Destroy (GameObject.Find ("Toub023"));
		GameObject.Find ("ItemWaku03").SendMessage ("ChangeT01");
	}

	/// <summary>
	/// Steps FaceGin to its next face and checks the face combination. Example: Facehen01=8 becomes
	/// 9, wraps to 1, and sends ChangeT01.
	/// </summary>
	void Toub024 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_014");

		Facehen01++;
		if (Facehen01 == 9) {
			Facehen01 = 1;
		}

		switch (Facehen01) {
		case 1:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT01");
			break;
		case 2:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT02");
			break;
		case 3:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT03");
			break;
		case 4:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT04");
			break;
		case 5:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT05");
			break;
		case 6:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT06");
			break;
		case 7:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT07");
			break;
		case 8:
			GameObject.Find ("FaceGin").SendMessage ("ChangeT08");
			break;
		}
		// The check runs after every step. It only passes once Item07 is spent, so earlier steps
		// never solve.
		FaceHantei ();
	}

	/// <summary>
	/// With Item07 selected, spends it and restores Bg0602, and the FaceKin face switches to its
	/// post-use variant without stepping. Otherwise, once Flag003 is set, each tap steps FaceKin
	/// and runs the combination check.
	/// </summary>
	void Toub025 ()
	{
		int Item07 = PlayerPrefs.GetInt("Item07");
		if (Item07 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_002");
			PlayerPrefs.SetInt ("Item07", 3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT04");
			GameObject.Find ("Bg0602").GetComponent<SpriteRenderer> ().color = new Color (1f, 1f, 1f, 1f);

			GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);

			// Post-use sprites are the pre-use index plus 8. Example: Facehen02=7 sends ChangeT15
			// instead of ChangeT07.
			switch (Facehen02) {
			case 1:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT09");
				break;
			case 2:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT10");
				break;
			case 3:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT11");
				break;
			case 4:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT12");
				break;
			case 5:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT13");
				break;
			case 6:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT14");
				break;
			case 7:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT15");
				break;
			case 8:
				GameObject.Find ("FaceKin").SendMessage ("ChangeT16");
				break;
			}

		}else{
			int Flag003 = PlayerPrefs.GetInt("Flag003");
			// Before Toub026 sets Flag003, taps on FaceKin are ignored without a sound unless
			// Item07 is selected.
			if (Flag003 == 1) {
				GameObject.Find ("SoundManegers").SendMessage ("SE_014");
			
				Facehen02++;
				if (Facehen02 == 9) {
					Facehen02 = 1;
				}

				switch (Facehen02) {
				case 1:
					// Each case picks the variant by whether Item07 is already spent (3):
					// ChangeT09 to ChangeT16 after use, ChangeT01 to ChangeT08 before.
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT09");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT01");
					}
					break;
				case 2:
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT10");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT02");
					}
					break;
				case 3:
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT11");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT03");
					}
					break;
				case 4:
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT12");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT04");
					}
					break;
				case 5:
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT13");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT05");
					}
					break;
				case 6:
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT14");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT06");
					}
					break;
				case 7:
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT15");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT07");
					}
					break;
				case 8:
					if (Item07 == 3) {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT16");
					} else {
						GameObject.Find ("FaceKin").SendMessage ("ChangeT08");
					}
					break;
				}
				FaceHantei ();

			}
		}
	}

	/// <summary>
	/// Needs Item09 selected. It plays SE_013, removes itself and sets Flag003, which unlocks the
	/// FaceKin stepping in Toub025. Item09's key is left as it was.
	/// </summary>
	void Toub026 ()
	{
		int Item09 = PlayerPrefs.GetInt("Item09");
		if (Item09 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_013");
			Destroy (GameObject.Find ("Toub026"));
			PlayerPrefs.SetInt ("Flag003", 1);
		}
	}

	/// <summary>
	/// Acts only after the KonKon puzzle has spent Item06. Before that the tap is silent.
	/// </summary>
	void Toub027 ()
	{
		int Item06 = PlayerPrefs.GetInt("Item06");
		if (Item06 == 3) {
			PlayerPrefs.SetInt ("SceneNO", 20);
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
		}
	}

	void Toub028 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");

		GameObject MainCamera = GameObject.Find ("MainCamera");
		MainCamera.transform.position = new Vector3 (90f, -80f, -10f);
	}

	/// <summary>
	/// Picks up Item07 only after the colour puzzle is fully solved (Flag002 == 2). Before that it
	/// plays SE_009 and leaves the object in place.
	/// </summary>
	void Toub029 ()
	{
		int Flag002 = PlayerPrefs.GetInt("Flag002");
		if (Flag002 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_003");

			PlayerPrefs.SetInt ("Item07", 1);
			Destroy (GameObject.Find ("Toub029"));
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT03");
		} else {
			GameObject.Find ("SoundManegers").SendMessage("SE_009");
		}
	}

	/// <summary>
	/// A second tap target with the same behaviour as Toub029.
	/// </summary>
	void Toub030 ()
	{
		Toub029 ();
	}

	void Toub031 ()
	{
		GameObject.Find ("SoundManegers").SendMessage("SE_003");

		PlayerPrefs.SetInt ("Item12", 1);
		Destroy (GameObject.Find ("Toub031"));
		GameObject.Find ("ItemWaku05").SendMessage ("ChangeT03");
	}

	void Toub032 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 22);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	void Toub033 ()
	{
		PlayerPrefs.SetInt ("SceneNO", 23);
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject.Find ("UIEventHandler").SendMessage ("CameraPositionLoad");
	}

	/// <summary>
	/// After Toub037 has set Flag004, asks UIEventHandler to run Endings. Before that it plays
	/// SE_018.
	/// </summary>
	void Toub034 ()
	{
		int Flag004 = PlayerPrefs.GetInt("Flag004");
		if (Flag004 == 1) {
			GameObject.Find("UIEventHandler").SendMessage("Endings");

		} else {
			GameObject.Find ("SoundManegers").SendMessage ("SE_018");
		}
	}

	void Toub035 ()
	{
		GameObject.Find ("SoundManegers").SendMessage("SE_003");

		PlayerPrefs.SetInt ("Item08", 1);
		Destroy (GameObject.Find ("Toub035"));
		GameObject.Find ("ItemWaku03").SendMessage ("ChangeT05");
	}

	/// <summary>
	/// Needs Item10 selected. The item is spent, the frame parked, and the camera moved to (120,
	/// -100), the same view NamiHanbetsuChien picks once Item10 is spent.
	/// </summary>
	void Toub036 ()
	{
		int Item10 = PlayerPrefs.GetInt("Item10");
		if (Item10 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_002");

			GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);

			PlayerPrefs.SetInt ("Item10", 3);
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT03");

			GameObject MainCamera = GameObject.Find ("MainCamera");
			MainCamera.transform.position = new Vector3 (120f, -100f, -10f);
		}
	}

	/// <summary>
	/// Sets Flag004, removes itself, and spins Bg2304 two full turns over 2 s.
	/// RotateMode.FastBeyond360 lets the 720-degree target mean two turns instead of an angle equal
	/// to zero.
	/// </summary>
	void Toub037 ()
	{
		GameObject.Find ("SoundManegers").SendMessage("SE_019");

		PlayerPrefs.SetInt ("Flag004", 1);
		Destroy (GameObject.Find ("Toub037"));

		GameObject Bg2304 = GameObject.Find ("Bg2304");
		Bg2304.GetComponent<Transform> ().DORotate (new Vector3 (0, 0, 720), 2f, RotateMode.FastBeyond360);
	}

	void Toub038 ()
	{
		
	}

	void Toub039 ()
	{
		
	}

	void Toub040 ()
	{
		
	}

	/// <summary>
	/// Rotates piece 01 one step clockwise. The collider is off for 0.05 s so a double tap counts
	/// once. The solution check runs after the collider comes back on.
	/// </summary>
	void NamiNamiBtn01 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_011");
		GameObject.Find ("NamiNamiBtn01").GetComponent<BoxCollider> ().enabled = false;

		GameObject NamiNami01 = GameObject.Find ("NamiNami01");
		// The step wraps from 5 to 1. Example: at step 4 a tap makes 5, which becomes 1, and the
		// rotation returns to 0 degrees.
		Namihen [0]++;
		if (Namihen [0] == 5) {
			Namihen [0] = 1;
		}

		// Angle is -45*(step-1): step 2 gives -45, step 3 gives -90, step 4 gives -135.
		switch (Namihen [0]) {
		case 1:
			NamiNami01.transform.rotation = Quaternion.Euler (0, 0, 0);
			break;
		case 2:
			NamiNami01.transform.rotation = Quaternion.Euler (0, 0, -45);
			break;
		case 3:
			NamiNami01.transform.rotation = Quaternion.Euler (0, 0, -90);
			break;
		case 4:
			NamiNami01.transform.rotation = Quaternion.Euler (0, 0, -135);
			break;
		}

		// The check is deferred to NamiChien01 and not done here, so it always sees the re-enabled
		// collider before it may lock all five again.
		Invoke ("NamiChien01",0.05f);
	}

	/// <summary>
	/// Same as NamiNamiBtn01 for piece 02 and Namihen[1].
	/// </summary>
	void NamiNamiBtn02 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_011");
		GameObject.Find ("NamiNamiBtn02").GetComponent<BoxCollider> ().enabled = false;

		GameObject NamiNami02 = GameObject.Find ("NamiNami02");
		Namihen [1]++;
		if (Namihen [1] == 5) {
			Namihen [1] = 1;
		}

		switch (Namihen [1]) {
		case 1:
			NamiNami02.transform.rotation = Quaternion.Euler (0, 0, 0);
			break;
		case 2:
			NamiNami02.transform.rotation = Quaternion.Euler (0, 0, -45);
			break;
		case 3:
			NamiNami02.transform.rotation = Quaternion.Euler (0, 0, -90);
			break;
		case 4:
			NamiNami02.transform.rotation = Quaternion.Euler (0, 0, -135);
			break;
		}

		Invoke ("NamiChien02",0.05f);
	}

	/// <summary>
	/// Same as NamiNamiBtn01 for piece 03 and Namihen[2].
	/// </summary>
	void NamiNamiBtn03 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_011");
		GameObject.Find ("NamiNamiBtn03").GetComponent<BoxCollider> ().enabled = false;

		GameObject NamiNami03 = GameObject.Find ("NamiNami03");
		Namihen [2]++;
		if (Namihen [2] == 5) {
			Namihen [2] = 1;
		}

		switch (Namihen [2]) {
		case 1:
			NamiNami03.transform.rotation = Quaternion.Euler (0, 0, 0);
			break;
		case 2:
			NamiNami03.transform.rotation = Quaternion.Euler (0, 0, -45);
			break;
		case 3:
			NamiNami03.transform.rotation = Quaternion.Euler (0, 0, -90);
			break;
		case 4:
			NamiNami03.transform.rotation = Quaternion.Euler (0, 0, -135);
			break;
		}

		Invoke ("NamiChien03",0.05f);
	}

	/// <summary>
	/// Same as NamiNamiBtn01 for piece 04 and Namihen[3].
	/// </summary>
	void NamiNamiBtn04 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_011");
		GameObject.Find ("NamiNamiBtn04").GetComponent<BoxCollider> ().enabled = false;

		GameObject NamiNami04 = GameObject.Find ("NamiNami04");
		Namihen [3]++;
		if (Namihen [3] == 5) {
			Namihen [3] = 1;
		}

		switch (Namihen [3]) {
		case 1:
			NamiNami04.transform.rotation = Quaternion.Euler (0, 0, 0);
			break;
		case 2:
			NamiNami04.transform.rotation = Quaternion.Euler (0, 0, -45);
			break;
		case 3:
			NamiNami04.transform.rotation = Quaternion.Euler (0, 0, -90);
			break;
		case 4:
			NamiNami04.transform.rotation = Quaternion.Euler (0, 0, -135);
			break;
		}

		Invoke ("NamiChien04",0.05f);
	}

	/// <summary>
	/// Same as NamiNamiBtn01 for piece 05 and Namihen[4].
	/// </summary>
	void NamiNamiBtn05 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_011");
		GameObject.Find ("NamiNamiBtn05").GetComponent<BoxCollider> ().enabled = false;

		GameObject NamiNami05 = GameObject.Find ("NamiNami05");
		Namihen [4]++;
		if (Namihen [4] == 5) {
			Namihen [4] = 1;
		}

		switch (Namihen [4]) {
		case 1:
			NamiNami05.transform.rotation = Quaternion.Euler (0, 0, 0);
			break;
		case 2:
			NamiNami05.transform.rotation = Quaternion.Euler (0, 0, -45);
			break;
		case 3:
			NamiNami05.transform.rotation = Quaternion.Euler (0, 0, -90);
			break;
		case 4:
			NamiNami05.transform.rotation = Quaternion.Euler (0, 0, -135);
			break;
		}

		Invoke ("NamiChien05",0.05f);
	}

	/// <summary>
	/// Re-enables this piece's button after the 0.05 s lock, then runs the shared solution check.
	/// NamiChien02 to NamiChien05 do the same for their pieces.
	/// </summary>
	void NamiChien01()
	{
		GameObject.Find ("NamiNamiBtn01").GetComponent<BoxCollider> ().enabled = true;
		NamiHanbetsu ();
	}

	void NamiChien02()
	{
		GameObject.Find ("NamiNamiBtn02").GetComponent<BoxCollider> ().enabled = true;
		NamiHanbetsu ();
	}

	void NamiChien03()
	{
		GameObject.Find ("NamiNamiBtn03").GetComponent<BoxCollider> ().enabled = true;
		NamiHanbetsu ();
	}

	void NamiChien04()
	{
		GameObject.Find ("NamiNamiBtn04").GetComponent<BoxCollider> ().enabled = true;
		NamiHanbetsu ();
	}

	void NamiChien05()
	{
		GameObject.Find ("NamiNamiBtn05").GetComponent<BoxCollider> ().enabled = true;
		NamiHanbetsu ();
	}

	/// <summary>
	/// Puts all five pieces back to step 1 (0 degrees) and re-enables their buttons, including
	/// after a solve has locked them.
	/// </summary>
	void NamiRiset()
	{
		Namihen [0] = 1;
		Namihen [1] = 1;
		Namihen [2] = 1;
		Namihen [3] = 1;
		Namihen [4] = 1;

		GameObject NamiNami01 = GameObject.Find ("NamiNami01");
		GameObject NamiNami02 = GameObject.Find ("NamiNami02");
		GameObject NamiNami03 = GameObject.Find ("NamiNami03");
		GameObject NamiNami04 = GameObject.Find ("NamiNami04");
		GameObject NamiNami05 = GameObject.Find ("NamiNami05");
		NamiNami01.transform.rotation = Quaternion.Euler (0, 0, 0);
		NamiNami02.transform.rotation = Quaternion.Euler (0, 0, 0);
		NamiNami03.transform.rotation = Quaternion.Euler (0, 0, 0);
		NamiNami04.transform.rotation = Quaternion.Euler (0, 0, 0);
		NamiNami05.transform.rotation = Quaternion.Euler (0, 0, 0);

		GameObject.Find ("NamiNamiBtn01").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("NamiNamiBtn02").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("NamiNamiBtn03").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("NamiNamiBtn04").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("NamiNamiBtn05").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Solved when the steps read 2, 3, 1, 4, 4, which is angles -45, -90, 0, -135 and -135. All
	/// five buttons are then locked, and the view change follows 0.6 s later.
	/// </summary>
	void NamiHanbetsu()
	{
		if (Namihen[0] == 2 && Namihen[1] == 3 && Namihen[2] == 1 && Namihen[3] == 4 && Namihen[4] == 4) {
			GameObject.Find("SoundManegers").SendMessage("SE_004");
			GameObject.Find ("NamiNamiBtn01").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("NamiNamiBtn02").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("NamiNamiBtn03").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("NamiNamiBtn04").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("NamiNamiBtn05").GetComponent<BoxCollider> ().enabled = false;
			Invoke ("NamiHanbetsuChien",0.6f);
		}
	}

	/// <summary>
	/// Moves to (120, -100) if Item10 is already spent and to (120, -80) if not, so the view
	/// matches the progress made in Toub036.
	/// </summary>
	void NamiHanbetsuChien()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");
		int Item10 = PlayerPrefs.GetInt("Item10");
		if (Item10 == 3) {
			GameObject MainCamera = GameObject.Find ("MainCamera");
			MainCamera.transform.position = new Vector3 (120f, -100f, -10f);
		} else {
			GameObject MainCamera = GameObject.Find ("MainCamera");
			MainCamera.transform.position = new Vector3 (120f, -80f, -10f);
		}
	}

	/// <summary>
	/// Turns animal dial 01 one step. The button shows its pressed sprite and its collider is off
	/// for 0.05 s, then AnimalChien01 restores both and runs the check.
	/// </summary>
	void AnimalBtnTB01 ()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		GameObject.Find ("AnimalBtn01").SendMessage ("ChangeT02");

		GameObject.Find ("AnimalBtnTB01").GetComponent<BoxCollider> ().enabled = false;

		// The dial wraps from 9 to 0. Example: 8 becomes 9, then 0, and the lamp shows ChangeT01.
		Animaruhen [0]++;
		if (Animaruhen [0] == 9) {
			Animaruhen [0] = 0;
		}

		// The lamp sprite index is the dial value plus 1, so the values 0 to 8 map to ChangeT01 to
		// ChangeT09.
		switch (Animaruhen [0]) {
		case 0:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT01");
			break;
		case 1:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT02");
			break;
		case 2:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT03");
			break;
		case 3:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT04");
			break;
		case 4:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT05");
			break;
		case 5:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT06");
			break;
		case 6:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT07");
			break;
		case 7:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT08");
			break;
		case 8:
			GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT09");
			break;
		}
		Invoke ("AnimalChien01", 0.05f);
	}

	/// <summary>
	/// Same as AnimalBtnTB01 for dial 02 and Animaruhen[1].
	/// </summary>
	void AnimalBtnTB02 ()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		GameObject.Find ("AnimalBtn02").SendMessage ("ChangeT02");

		GameObject.Find ("AnimalBtnTB02").GetComponent<BoxCollider> ().enabled = false;

		Animaruhen [1]++;
		if (Animaruhen [1] == 9) {
			Animaruhen [1] = 0;
		}

		switch (Animaruhen [1]) {
		case 0:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT01");
			break;
		case 1:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT02");
			break;
		case 2:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT03");
			break;
		case 3:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT04");
			break;
		case 4:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT05");
			break;
		case 5:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT06");
			break;
		case 6:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT07");
			break;
		case 7:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT08");
			break;
		case 8:
			GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT09");
			break;
		}
		Invoke ("AnimalChien02", 0.05f);
	}

	/// <summary>
	/// Same as AnimalBtnTB01 for dial 03 and Animaruhen[2].
	/// </summary>
	void AnimalBtnTB03 ()
	{
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		GameObject.Find ("AnimalBtn03").SendMessage ("ChangeT02");

		GameObject.Find ("AnimalBtnTB03").GetComponent<BoxCollider> ().enabled = false;

		Animaruhen [2]++;
		if (Animaruhen [2] == 9) {
			Animaruhen [2] = 0;
		}

		switch (Animaruhen [2]) {
		case 0:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT01");
			break;
		case 1:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT02");
			break;
		case 2:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT03");
			break;
		case 3:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT04");
			break;
		case 4:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT05");
			break;
		case 5:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT06");
			break;
		case 6:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT07");
			break;
		case 7:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT08");
			break;
		case 8:
			GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT09");
			break;
		}
		Invoke ("AnimalChien03", 0.05f);
	}

	/// <summary>
	/// Restores the unpressed sprite and the collider of button 01, then checks the dials.
	/// AnimalChien02 and AnimalChien03 mirror this for their buttons.
	/// </summary>
	void AnimalChien01()
	{
		GameObject.Find ("AnimalBtn01").SendMessage ("ChangeT01");
		GameObject.Find ("AnimalBtnTB01").GetComponent<BoxCollider> ().enabled = true;
		AnimalHanbetsu ();
	}

	void AnimalChien02()
	{
		GameObject.Find ("AnimalBtn02").SendMessage ("ChangeT01");
		GameObject.Find ("AnimalBtnTB02").GetComponent<BoxCollider> ().enabled = true;
		AnimalHanbetsu ();
	}

	void AnimalChien03()
	{
		GameObject.Find ("AnimalBtn03").SendMessage ("ChangeT01");
		GameObject.Find ("AnimalBtnTB03").GetComponent<BoxCollider> ().enabled = true;
		AnimalHanbetsu ();
	}

	/// <summary>
	/// Sets all dials and lamps back to 0 and ChangeT01, and re-enables the three buttons.
	/// </summary>
	void AnimalRiset()
	{
		Animaruhen [0] = 0;
		Animaruhen [1] = 0;
		Animaruhen [2] = 0;

		GameObject.Find ("AnimalLamp01").SendMessage ("ChangeT01");
		GameObject.Find ("AnimalLamp02").SendMessage ("ChangeT01");
		GameObject.Find ("AnimalLamp03").SendMessage ("ChangeT01");

		GameObject.Find ("AnimalBtnTB01").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("AnimalBtnTB02").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("AnimalBtnTB03").GetComponent<BoxCollider> ().enabled = true;
	}

	void AnimalHanbetsu()
	{
		// Solved when the dials read 8, 7 and 3, shown as lamp sprites ChangeT09, ChangeT08 and
		// ChangeT04. The buttons lock, and the camera moves 0.6 s later.
		if (Animaruhen[0] == 8 && Animaruhen[1] == 7 && Animaruhen[2] == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_004");
			GameObject.Find ("AnimalBtnTB01").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("AnimalBtnTB02").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("AnimalBtnTB03").GetComponent<BoxCollider> ().enabled = false;
			Invoke ("AnimalHanbetsuChien",0.6f);
		}
	}

	/// <summary>
	/// Plays SE_005 and shows the view at (110, -80).
	/// </summary>
	void AnimalHanbetsuChien()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");
		GameObject MainCamera = GameObject.Find ("MainCamera");
		MainCamera.transform.position = new Vector3 (110f, -80f, -10f);
	}

	/// <summary>
	/// Sets both faces back to 1 and re-enables both face buttons, undoing a lock left by
	/// FaceHantei.
	/// </summary>
	void FaeeRiset()
	{
		Facehen01 = 1;
		Facehen02 = 1;

		GameObject.Find ("Toub024").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("Toub025").GetComponent<BoxCollider> ().enabled = true;

		GameObject.Find ("FaceGin").SendMessage ("ChangeT01");

		// FaceKin resets to the sprite set that matches Item07, ChangeT09 once it is spent, as
		// Toub025 does.
		int Item07 = PlayerPrefs.GetInt("Item07");
		if (Item07 == 3) {
			GameObject.Find ("FaceKin").SendMessage ("ChangeT09");
		}else{
			GameObject.Find ("FaceKin").SendMessage ("ChangeT01");
		}
	}

	/// <summary>
	/// Face combination check, run after every step of either face.
	/// </summary>
	void FaceHantei()
	{
		int Item07 = PlayerPrefs.GetInt("Item07");
		// Needs Item07 spent, FaceGin at 3 and FaceKin at 7. Both face buttons lock, and the view
		// change follows 0.7 s later.
		if (Item07 == 3 && Facehen01 == 3 && Facehen02 == 7) {
			GameObject.Find ("SoundManegers").SendMessage("SE_013");
			GameObject.Find ("Toub024").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find ("Toub025").GetComponent<BoxCollider> ().enabled = false;
			Invoke ("FaceChien", 0.7f);
		}
	}

	/// <summary>
	/// Plays SE_005 and shows the view at (50, -80).
	/// </summary>
	void FaceChien ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");
		GameObject MainCamera = GameObject.Find ("MainCamera");
		MainCamera.transform.position = new Vector3 (50f, -80f, -10f);
	}

	/// <summary>
	/// The correct order is 03, 01, 03, 02, 03, 01, 03, 02. Button 01 advances only from 1 or 5 and
	/// resets the count to 0 otherwise.
	/// </summary>
	void TColorbtns01TB ()
	{
		if (TcolorbtnFlug == 1 || TcolorbtnFlug == 5) {

			TcolorbtnFlug++;
		} else {

			TcolorbtnFlug =0;
		}
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		// The button is locked and its highlight made opaque for 0.2 s. TColorbtnsChien01 clears
		// the highlight and unlocks the button.
		GameObject.Find("TColorbtns01TB").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("TColorbtns01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		Invoke ("TColorbtnsChien01",0.2f);
	}

	/// <summary>
	/// Button 02 advances from 3. At 7 it completes the sequence. Any other count resets to 0.
	/// </summary>
	void TColorbtns02TB ()
	{
		if (TcolorbtnFlug == 3) {

			TcolorbtnFlug++;
		} else if (TcolorbtnFlug == 7) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			// Flag002 goes to 1 at once and to 2 in TColorbtnsChien04 0.7 s later. Only 2 lets
			// Toub029 give Item07.
			PlayerPrefs.SetInt ("Flag002", 1);
			Destroy (GameObject.Find ("TColorbtnsTB"));
			Invoke ("TColorbtnsChien04",0.7f);

		} else {

			TcolorbtnFlug =0;
		}
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		GameObject.Find("TColorbtns02TB").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("TColorbtns02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		Invoke ("TColorbtnsChien02",0.2f);
	}

	/// <summary>
	/// Button 03 starts the sequence, so from any count other than 0, 2, 4 or 6 a press sets 1
	/// instead of 0 and counts as the first correct step. Example: at count 3 it sets 1.
	/// </summary>
	void TColorbtns03TB ()
	{
		if (TcolorbtnFlug == 0 || TcolorbtnFlug == 2 || TcolorbtnFlug == 4 || TcolorbtnFlug == 6) {

			TcolorbtnFlug++;
		}else {
			TcolorbtnFlug = 1;
		}
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		GameObject.Find("TColorbtns03TB").GetComponent<BoxCollider> ().enabled = false;
		GameObject.Find ("TColorbtns03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
		Invoke ("TColorbtnsChien03",0.2f);
	}

	/// <summary>
	/// Clears the button 01 highlight. The collider is re-enabled only while Flag002 is not 1, so
	/// the buttons stay locked during the solve delay. TColorbtnsChien02 and TColorbtnsChien03 do
	/// the same for their buttons.
	/// </summary>
	void TColorbtnsChien01()
	{
		int Flag002 = PlayerPrefs.GetInt("Flag002");
		if (Flag002 != 1) {
			GameObject.Find ("TColorbtns01TB").GetComponent<BoxCollider> ().enabled = true;
		}
		GameObject.Find ("TColorbtns01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
	}

	void TColorbtnsChien02()
	{
		int Flag002 = PlayerPrefs.GetInt("Flag002");
		if (Flag002 != 1) {
			GameObject.Find ("TColorbtns02TB").GetComponent<BoxCollider> ().enabled = true;
		}
		GameObject.Find ("TColorbtns02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
	}

	void TColorbtnsChien03()
	{
		int Flag002 = PlayerPrefs.GetInt("Flag002");
		if (Flag002 != 1) {
			GameObject.Find ("TColorbtns03TB").GetComponent<BoxCollider> ().enabled = true;
		}
		GameObject.Find ("TColorbtns03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
	}

	/// <summary>
	/// Finishes the colour puzzle: Flag002 becomes 2 and Bg2003 is removed.
	/// </summary>
	void TColorbtnsChien04()
	{
		PlayerPrefs.SetInt ("Flag002", 2);
		GameObject.Find ("SoundManegers").SendMessage ("SE_005");
		Destroy (GameObject.Find ("Bg2003"));	
	}

	/// <summary>
	/// Clears the sequence count only and leaves the flag keys untouched.
	/// </summary>
	void TColorbtnsRiset()
	{
		TcolorbtnFlug = 0;
	}

	/// <summary>
	/// The correct order is L, R, L, L, R, L. The count only moves while Item01 is spent (3). In
	/// any other state the button still clicks and flashes green.
	/// </summary>
	void SKbtnLeft ()
	{
		int Item01 = PlayerPrefs.GetInt("Item01");
		if (Item01 == 3) {

			// Left advances from 0, 2 or 3. Example run: L 0→1, R 1→2, L 2→3, L 3→4, R 4→5, then L
			// at 5 solves.
			if (SKbtnFlug == 0 || SKbtnFlug == 2 || SKbtnFlug == 3) {

				SKbtnFlug++;
			} else if (SKbtnFlug == 5) {

				// At 5 the count becomes 6, both buttons lock, and btnchi003 moves the camera 0.7
				// s later.
				SKbtnFlug++;
				GameObject.Find ("SoundManegers").SendMessage ("SE_004");
				GameObject.Find ("SKbtnLeft").GetComponent<BoxCollider> ().enabled = false;
				GameObject.Find ("SKbtnRight").GetComponent<BoxCollider> ().enabled = false;
				Invoke ("btnchi003", 0.7f);
			} else {
				// A wrong left press sets 1, because left is also the first correct step.
				SKbtnFlug = 1;
			}
		}
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		// A green tint flashes for 0.1 s. btnchi001 restores white, and the collider stays enabled
		// during the flash.
		GameObject.Find ("SKbtnLeft").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 1, 0.5f, 1f);
		Invoke ("btnchi001", 0.1f);
	}

	/// <summary>
	/// Right advances only from 1 or 4. A wrong right press resets the count to 0.
	/// </summary>
	void SKbtnRight ()
	{
		int Item01 = PlayerPrefs.GetInt("Item01");
		if (Item01 == 3) {
			if (SKbtnFlug == 1 || SKbtnFlug == 4) {

				SKbtnFlug++;
			} else {

				SKbtnFlug = 0;
			}
		}
		GameObject.Find ("SoundManegers").SendMessage ("SE_011");
		GameObject.Find ("SKbtnRight").GetComponent<SpriteRenderer> ().color = new Color (0.5f, 1, 0.5f, 1f);
		Invoke ("btnchi002", 0.1f);

	}

	void btnchi001 ()
	{
		GameObject.Find ("SKbtnLeft").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
	}

	void btnchi002 ()
	{
		GameObject.Find ("SKbtnRight").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
	}
		
	/// <summary>
	/// Plays SE_005 and shows the view at (40, -20) after the left/right puzzle is solved.
	/// </summary>
	void btnchi003 ()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_005");
		GameObject MainCamera = GameObject.Find ("MainCamera");
		MainCamera.transform.position = new Vector3 (40f, -20f, -10f);
	}

	/// <summary>
	/// Knocks KonKon01 while Item06 is selected. The count stops at 4, and SE_012 plays only when
	/// it actually rises. The sprite then matches the count and the shared check runs.
	/// </summary>
	void KonKon01 ()
	{
		int Item06 = PlayerPrefs.GetInt ("Item06");
		// In any state other than selected, the knock does nothing. This includes after Item06 is
		// spent, so a solved pattern cannot be changed.
		if (Item06 == 2) {
			if (konkonhen [0] <= 3) {
				konkonhen [0]++;
				GameObject.Find ("SoundManegers").SendMessage("SE_012");
			}

			// Counts 1 to 4 map to ChangeT01 to ChangeT04.
			if (konkonhen [0] == 1) {
				GameObject.Find ("KonKon01").SendMessage ("ChangeT01");
			} else if (konkonhen [0] == 2) {
				GameObject.Find ("KonKon01").SendMessage ("ChangeT02");
			} else if (konkonhen [0] == 3) {
				GameObject.Find ("KonKon01").SendMessage ("ChangeT03");
			} else if (konkonhen [0] == 4) {
				GameObject.Find ("KonKon01").SendMessage ("ChangeT04");
			}
			KonKonhantei ();
		}
	}

	/// <summary>
	/// Same as KonKon01 for KonKon02 and konkonhen[1].
	/// </summary>
	void KonKon02 ()
	{
		int Item06 = PlayerPrefs.GetInt ("Item06");
		if (Item06 == 2) {
			if (konkonhen [1] <= 3) {
				konkonhen [1]++;
				GameObject.Find ("SoundManegers").SendMessage("SE_012");
			}

			if (konkonhen [1] == 1) {
				GameObject.Find ("KonKon02").SendMessage ("ChangeT01");
			} else if (konkonhen [1] == 2) {
				GameObject.Find ("KonKon02").SendMessage ("ChangeT02");
			} else if (konkonhen [1] == 3) {
				GameObject.Find ("KonKon02").SendMessage ("ChangeT03");
			} else if (konkonhen [1] == 4) {
				GameObject.Find ("KonKon02").SendMessage ("ChangeT04");
			}
			KonKonhantei ();
		}
	}

	/// <summary>
	/// Same as KonKon01 for KonKon03 and konkonhen[2].
	/// </summary>
	void KonKon03 ()
	{
		int Item06 = PlayerPrefs.GetInt ("Item06");
		if (Item06 == 2) {
			if (konkonhen [2] <= 3) {
				konkonhen [2]++;
				GameObject.Find ("SoundManegers").SendMessage("SE_012");
			}

			if (konkonhen [2] == 1) {
				GameObject.Find ("KonKon03").SendMessage ("ChangeT01");
			} else if (konkonhen [2] == 2) {
				GameObject.Find ("KonKon03").SendMessage ("ChangeT02");
			} else if (konkonhen [2] == 3) {
				GameObject.Find ("KonKon03").SendMessage ("ChangeT03");
			} else if (konkonhen [2] == 4) {
				GameObject.Find ("KonKon03").SendMessage ("ChangeT04");
			}
			KonKonhantei ();
		}
	}

	/// <summary>
	/// Same as KonKon01 for KonKon04 and konkonhen[3].
	/// </summary>
	void KonKon04 ()
	{
		int Item06 = PlayerPrefs.GetInt ("Item06");
		if (Item06 == 2) {
			if (konkonhen [3] <= 3) {
				konkonhen [3]++;
				GameObject.Find ("SoundManegers").SendMessage("SE_012");
			}

			if (konkonhen [3] == 1) {
				GameObject.Find ("KonKon04").SendMessage ("ChangeT01");
			} else if (konkonhen [3] == 2) {
				GameObject.Find ("KonKon04").SendMessage ("ChangeT02");
			} else if (konkonhen [3] == 3) {
				GameObject.Find ("KonKon04").SendMessage ("ChangeT03");
			} else if (konkonhen [3] == 4) {
				GameObject.Find ("KonKon04").SendMessage ("ChangeT04");
			}
			KonKonhantei ();
		}
	}

	/// <summary>
	/// Same as KonKon01 for KonKon05 and konkonhen[4].
	/// </summary>
	void KonKon05 ()
	{
		int Item06 = PlayerPrefs.GetInt ("Item06");
		if (Item06 == 2) {
			if (konkonhen [4] <= 3) {
				konkonhen [4]++;
				GameObject.Find ("SoundManegers").SendMessage("SE_012");
			}

			if (konkonhen [4] == 1) {
				GameObject.Find ("KonKon05").SendMessage ("ChangeT01");
			} else if (konkonhen [4] == 2) {
				GameObject.Find ("KonKon05").SendMessage ("ChangeT02");
			} else if (konkonhen [4] == 3) {
				GameObject.Find ("KonKon05").SendMessage ("ChangeT03");
			} else if (konkonhen [4] == 4) {
				GameObject.Find ("KonKon05").SendMessage ("ChangeT04");
			}
			KonKonhantei ();
		}
	}

	/// <summary>
	/// Checks the knock counts after every knock, either for the solution or for the case where all
	/// five are full.
	/// </summary>
	void KonKonhantei ()
	{
		// Solved at 3, 2, 1, 2, 3, which is 2, 1, 0, 1 and 2 knocks from the starting count of 1.
		// Item06 is spent, the frame parked, and Bg1901's material fades to alpha 0 over 2 s.
		if (konkonhen [0] == 3 && konkonhen [1] == 2 && konkonhen [2] == 1 
			&& konkonhen [3] == 2 && konkonhen [4] == 3) {
			GameObject.Find("SoundManegers").SendMessage("SE_004");
			PlayerPrefs.SetInt ("Item06",3);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT02");

			GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
			ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);

			GameObject Bg1901 = GameObject.Find ("Bg1901");
			Bg1901.GetComponent<Renderer>().material.DOFade(0f, 2f);

		}else if(konkonhen [0] == 4 && konkonhen [1] == 4 && konkonhen [2] == 4 && konkonhen [3] == 4 && konkonhen [4] == 4){
			// When every count reaches 4 with no solution, KonKonChien resets all five 0.5 s
			// later.
			Invoke ("KonKonChien",0.5f);
		}
	}

	/// <summary>
	/// Plays SE_010 and puts all five counts and sprites back to 1.
	/// </summary>
	void KonKonChien ()
	{
		GameObject.Find ("SoundManegers").SendMessage("SE_010");

		konkonhen [0] = 1;
		konkonhen [1] = 1;
		konkonhen [2] = 1;
		konkonhen [3] = 1;
		konkonhen [4] = 1;

		GameObject.Find ("KonKon01").SendMessage ("ChangeT01");
		GameObject.Find ("KonKon02").SendMessage ("ChangeT01");
		GameObject.Find ("KonKon03").SendMessage ("ChangeT01");
		GameObject.Find ("KonKon04").SendMessage ("ChangeT01");
		GameObject.Find ("KonKon05").SendMessage ("ChangeT01");
	}

	/// <summary>
	/// Sets the five objects to the stored state: the solved pattern if Item06 is spent, or all
	/// counts at 1 if not.
	/// </summary>
	void KonKonChien02 ()
	{
		int Item06 = PlayerPrefs.GetInt ("Item06");
		if (Item06 == 3) {
			konkonhen [0] = 3;
			konkonhen [1] = 2;
			konkonhen [2] = 1;
			konkonhen [3] = 2;
			konkonhen [4] = 3;
			GameObject.Find ("KonKon01").SendMessage ("ChangeT03");
			GameObject.Find ("KonKon02").SendMessage ("ChangeT02");
			GameObject.Find ("KonKon03").SendMessage ("ChangeT01");
			GameObject.Find ("KonKon04").SendMessage ("ChangeT02");
			GameObject.Find ("KonKon05").SendMessage ("ChangeT03");

		} else {
			konkonhen [0] = 1;
			konkonhen [1] = 1;
			konkonhen [2] = 1;
			konkonhen [3] = 1;
			konkonhen [4] = 1;

			GameObject.Find ("KonKon01").SendMessage ("ChangeT01");
			GameObject.Find ("KonKon02").SendMessage ("ChangeT01");
			GameObject.Find ("KonKon03").SendMessage ("ChangeT01");
			GameObject.Find ("KonKon04").SendMessage ("ChangeT01");
			GameObject.Find ("KonKon05").SendMessage ("ChangeT01");
		}
	}

	/// <summary>
	/// Clears the twelve toggles and hides their highlights, but only while Flag001 is unset, so a
	/// solved board keeps its pattern.
	/// </summary>
	void WBRiset()
	{
		int Flag001 = PlayerPrefs.GetInt ("Flag001");
		if (Flag001 != 1) {
			WBFlug[0] = false;
			WBFlug[1] = false;
			WBFlug[2] = false;
			WBFlug[3] = false;
			WBFlug[4] = false;
			WBFlug[5] = false;
			WBFlug[6] = false;
			WBFlug[7] = false;
			WBFlug[8] = false;
			WBFlug[9] = false;
			WBFlug[10] = false;
			WBFlug[11] = false;

			GameObject.Find("WBbtn01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn04").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn05").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn06").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn07").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn08").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn09").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			GameObject.Find("WBbtn12").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
		}
	}

	void DMoveing()
	{
	}

	/// <summary>
	/// Flips toggle 01 between lit (alpha 1) and dark (alpha 0) and checks the board after each
	/// flip. WBbtn02 to WBbtn12 mirror this for their own index.
	/// </summary>
	void WBbtn01 ()
	{
		if (WBFlug [0]==false) {
			WBFlug [0] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [0] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn01").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn02 ()
	{
		if (WBFlug [1]==false) {
			WBFlug [1] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [1] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn02").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn03 ()
	{
		if (WBFlug [2]==false) {
			WBFlug [2] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [2] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn03").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn04 ()
	{
		if (WBFlug [3]==false) {
			WBFlug [3] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn04").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [3] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn04").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn05 ()
	{
		if (WBFlug [4]==false) {
			WBFlug [4] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn05").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [4] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn05").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn06 ()
	{
		if (WBFlug [5]==false) {
			WBFlug [5] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn06").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [5] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn06").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn07 ()
	{
		if (WBFlug [6]==false) {
			WBFlug [6] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn07").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [6] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn07").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn08 ()
	{
		if (WBFlug [7]==false) {
			WBFlug [7] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn08").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [7] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn08").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn09 ()
	{
		if (WBFlug [8]==false) {
			WBFlug [8] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn09").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [8] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn09").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn10 ()
	{
		if (WBFlug [9]==false) {
			WBFlug [9] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [9] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn10").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn11 ()
	{
		if (WBFlug [10]==false) {
			WBFlug [10] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [10] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn11").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}

	void WBbtn12 ()
	{
		if (WBFlug [11]==false) {
			WBFlug [11] = true;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn12").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 1);
			WBbtnHanbetsu ();
		} else {
			WBFlug [11] = false;
			GameObject.Find ("SoundManegers").SendMessage ("SE_011");
			GameObject.Find ("WBbtn12").GetComponent<SpriteRenderer> ().color = new Color (1, 1, 1, 0);
			WBbtnHanbetsu ();
		}
	}



	/// <summary>
	/// Board check, run after every toggle.
	/// </summary>
	void WBbtnHanbetsu ()
	{
		// Solved when buttons 01 to 05 and 09 to 12 are lit and 06 to 08 are dark. Any other mix,
		// including extra lit buttons, fails.
		if (WBFlug [0] && WBFlug [1] && WBFlug [2] && WBFlug [3] && WBFlug [4] && 
			WBFlug [8] && WBFlug [9] && WBFlug [10] && WBFlug [11] && 
			WBFlug [5] == false && WBFlug [6] == false && WBFlug [7] == false) {
			
			// Flag001 is saved first, then all twelve colliders lock and Bg0401 is removed. The
			// moving piece starts 0.7 s later.
			PlayerPrefs.SetInt("Flag001",1);

			GameObject.Find("WBbtn01").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn02").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn03").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn04").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn05").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn06").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn07").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn08").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn09").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn10").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn11").GetComponent<BoxCollider> ().enabled = false;
			GameObject.Find("WBbtn12").GetComponent<BoxCollider> ().enabled = false;

			GameObject.Find("SoundManegers").SendMessage("SE_004");
			Destroy (GameObject.Find ("Bg0401"));	
			Invoke ("WBChien01", 0.7f);

		}
	}
	/// <summary>
	/// Tweens DMoveing to local (67, -59.1, 0) over 1 s with SE_016. The 1 s Invoke matches the
	/// tween length, so the object is destroyed just as it arrives.
	/// </summary>
	void WBChien01()
	{
		GameObject.Find("SoundManegers").SendMessage("SE_016");
		GameObject DMove02 = GameObject.Find ("DMoveing");
		DMove02.GetComponent<Transform>().DOLocalMove(new Vector3(67f, -59.1f, 0f), 1f, false);
		Invoke ("WBChien02", 1f);
	}

	/// <summary>
	/// Removes DMoveing after its move, the same end state Start sets when Flag001 is already
	/// saved.
	/// </summary>
	void WBChien02()
	{
		Destroy (GameObject.Find ("DMoveing"));	
	}

	/// <summary>
	/// Handles taps on slot 01, which holds Item01 or Item02. A held item becomes selected and the
	/// frame moves to the slot. A selected item becomes held and the frame is parked. Every tap
	/// starts long-press timing.
	/// </summary>
	void ItemWaku01 ()
	{
		int Item01 = PlayerPrefs.GetInt ("Item01");
		if (Item01 == 1 || Item01 == 2) {
			
			// Set before the toggle, so a hold can show the enlarged image whether this tap
			// selects or deselects.
			Selectitem = 1;
			LongPressCheck ();

			if (Item01 == 1) {
				// Any other selected item is demoted first, so only the item being selected is
				// left at 2.
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item01", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				// Each slot's frame position is (x, -3.4, 10), with x = -2.2, -1.1, 0, 1.1 and 2.2
				// for slots 01 to 05.
				ItemWakuSS.transform.localPosition = new Vector3 (-2.2f, -3.4f, 10f);

			} else if (Item01 == 2) {
				PlayerPrefs.SetInt ("Item01", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		// If both items of the slot are held, the second check runs after the first and its
		// selection replaces it, and Selectitem ends on 2.
		int Item02 = PlayerPrefs.GetInt ("Item02");
		if (Item02 == 1 || Item02 == 2) {

			Selectitem = 2;
			LongPressCheck ();

			if (Item02 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item02", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (-2.2f, -3.4f, 10f);

			} else if (Item02 == 2) {
				PlayerPrefs.SetInt ("Item02", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}
	}

	/// <summary>
	/// Same toggle for slot 02, which holds Item03, Item04 or Item05, with the frame at x = -1.1.
	/// </summary>
	void ItemWaku02 ()
	{
		int Item03 = PlayerPrefs.GetInt ("Item03");
		if (Item03 == 1 || Item03 == 2) {

			Selectitem = 3;
			LongPressCheck ();

			if (Item03 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item03", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (-1.1f, -3.4f, 10f);

			} else if (Item03 == 2) {
				PlayerPrefs.SetInt ("Item03", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		int Item04 = PlayerPrefs.GetInt ("Item04");
		if (Item04 == 1 || Item04 == 2) {

			Selectitem = 4;
			LongPressCheck ();

			if (Item04 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item04", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (-1.1f, -3.4f, 10f);

			} else if (Item04 == 2) {
				PlayerPrefs.SetInt ("Item04", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		int Item05 = PlayerPrefs.GetInt ("Item05");
		if (Item05 == 1 || Item05 == 2) {

			Selectitem = 5;
			LongPressCheck ();

			if (Item05 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item05", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (-1.1f, -3.4f, 10f);

			} else if (Item05 == 2) {
				PlayerPrefs.SetInt ("Item05", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}
	}

	/// <summary>
	/// Same toggle for slot 03, which holds Item06, Item07 or Item08, with the frame at x = 0.
	/// </summary>
	void ItemWaku03 ()
	{
		int Item06 = PlayerPrefs.GetInt ("Item06");
		if (Item06 == 1 || Item06 == 2) {

			Selectitem = 6;
			LongPressCheck ();

			if (Item06 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item06", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, -3.4f, 10f);

			} else if (Item06 == 2) {
				PlayerPrefs.SetInt ("Item06", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		int Item07 = PlayerPrefs.GetInt ("Item07");
		if (Item07 == 1 || Item07 == 2) {

			Selectitem = 7;
			LongPressCheck ();

			if (Item07 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item07", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, -3.4f, 10f);

			} else if (Item07 == 2) {
				PlayerPrefs.SetInt ("Item07", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		int Item08 = PlayerPrefs.GetInt ("Item08");
		if (Item08 == 1 || Item08 == 2) {

			Selectitem = 8;
			LongPressCheck ();

			if (Item08 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item08", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, -3.4f, 10f);

			} else if (Item08 == 2) {
				PlayerPrefs.SetInt ("Item08", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}
	}

	/// <summary>
	/// Same toggle for slot 04, which holds Item09 or Item10, with the frame at x = 1.1.
	/// </summary>
	void ItemWaku04 ()
	{
		int Item09 = PlayerPrefs.GetInt ("Item09");
		if (Item09 == 1 || Item09 == 2) {

			Selectitem = 9;
			LongPressCheck ();

			if (Item09 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item09", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (1.1f, -3.4f, 10f);

			} else if (Item09 == 2) {
				PlayerPrefs.SetInt ("Item09", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		int Item10 = PlayerPrefs.GetInt ("Item10");
		if (Item10 == 1 || Item10 == 2) {

			Selectitem = 10;
			LongPressCheck ();

			if (Item10 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item10", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (1.1f, -3.4f, 10f);

			} else if (Item10 == 2) {
				PlayerPrefs.SetInt ("Item10", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}
	}

	/// <summary>
	/// Same toggle for slot 05, which holds Item11 to Item14, with the frame at x = 2.2.
	/// </summary>
	void ItemWaku05 ()
	{
		int Item11 = PlayerPrefs.GetInt ("Item11");
		if (Item11 == 1 || Item11 == 2) {

			Selectitem = 11;
			LongPressCheck ();

			if (Item11 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item11", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (2.2f, -3.4f, 10f);

			} else if (Item11 == 2) {
				PlayerPrefs.SetInt ("Item11", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		int Item12 = PlayerPrefs.GetInt ("Item12");
		if (Item12 == 1 || Item12 == 2) {

			Selectitem = 12;
			LongPressCheck ();

			if (Item12 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item12", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (2.2f, -3.4f, 10f);

			} else if (Item12 == 2) {
				PlayerPrefs.SetInt ("Item12", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}

		int Item13 = PlayerPrefs.GetInt ("Item13");
		if (Item13 == 1 || Item13 == 2) {

			Selectitem = 13;
			LongPressCheck ();

			if (Item13 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item13", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (2.2f, -3.4f, 10f);

			} else if (Item13 == 2) {
				PlayerPrefs.SetInt ("Item13", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}
		
		int Item14 = PlayerPrefs.GetInt ("Item14");
		if (Item14 == 1 || Item14 == 2) {

			Selectitem = 14;
			LongPressCheck ();

			if (Item14 == 1) {
				Sentakukaijyo ();
				PlayerPrefs.SetInt ("Item14", 2);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (2.2f, -3.4f, 10f);

			} else if (Item14 == 2) {
				PlayerPrefs.SetInt ("Item14", 1);
				GameObject.Find ("SoundManegers").SendMessage ("SE_001");

				GameObject ItemWakuSS = GameObject.Find ("ItemWakuSS");
				ItemWakuSS.transform.localPosition = new Vector3 (0f, 15f, 10f);
			}
		}
	}

	/// <summary>
	/// Demotes every item key from selected (2) to held (1). Held, spent and missing keys are left
	/// unchanged.
	/// </summary>
	void Sentakukaijyo ()
	{		
		// Each key is read, rewritten only if it is 2, and the scratch field is cleared before the
		// next key.
		OneTimeHens = PlayerPrefs.GetInt ("Item01");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item01", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item02");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item02", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item03");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item03", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item04");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item04", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item05");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item05", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item06");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item06", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item07");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item07", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item08");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item08", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item09");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item09", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item10");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item10", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item11");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item11", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item12");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item12", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item13");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item13", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item14");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item14", 1);
		}
		OneTimeHens = 0;

		OneTimeHens = PlayerPrefs.GetInt ("Item15");
		if (OneTimeHens == 2) {
			PlayerPrefs.SetInt ("Item15", 1);
		}
		OneTimeHens = 0;
	}
}
