/*
 * Drives the menu and play-scene UI. Button handlers play a click sound through the SoundManegers
 * object, fade a CanvasGroup in with DOTween and, after an Invoke delay equal to the tween length,
 * load another scene. Inside the play scene, the Yajirushi handlers move a view index stored in
 * PlayerPrefs under "SceneNO" and then call CameraPositionLoad, which maps that index to a camera
 * position and to the set of arrow images shown. The BigItemClick handlers advance item state keys
 * in PlayerPrefs and refresh item images. Other objects are reached only by GameObject.Find and
 * SendMessage using string names, so every named object and method must exist in the loaded scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.Advertisements;

public class UIEventHandler : MonoBehaviour {
	
	/// <summary>
	/// CamPosX and CamPosY are written only by CameraPositionLoad, just before they are applied to
	/// the camera. SceneNOs is reread from PlayerPrefs at the start of each method that uses it, so
	/// the stored key, not this field, holds the current view.
	/// </summary>
	private int CamPosX, CamPosY, SceneNOs;

	/// <summary>
	/// Tweened with DOFade: to alpha 0 on start, and to alpha 1 before each scene change.
	/// </summary>
	public CanvasGroup canvasGroup;

	// Use this for initialization
	void Start () {
		// The fade lasts 0.5 s, and CanvasAlpha01 is invoked after the same 0.5 s, so the
		// CanvasFade canvas is switched off only once the fade has finished.
		canvasGroup.DOFade(0,0.5f); 
		Invoke ("CanvasAlpha01", 0.5f);
	}
	
	public void ButtonPush01(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so a value above 0 means a view index
		// was saved earlier. That case opens the CanvasInfo panel instead of starting over.
		SceneNOs = PlayerPrefs.GetInt ("SceneNO");
		if (SceneNOs > 0 ) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");	//setumei
			GameObject InfoObj = GameObject.Find ("CanvasInfo");
			InfoObj.GetComponent<Canvas> ().enabled = true;		
		}else{
			// Starting fresh wipes every PlayerPrefs key, including SceneNO and all ItemNN states,
			// before the fade-and-load sequence.
			PlayerPrefs.DeleteAll ();
			GameObject FadeObj = GameObject.Find ("CanvasFade");
			FadeObj.GetComponent<Canvas> ().enabled = true;
			canvasGroup.DOFade (1, 1f); 
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			// The 1 s delay matches the 1 s DOFade above, so MainScene loads once the screen is
			// covered. Invoke finds the method by its name string, so renaming Chien001 breaks
			// this call.
			Invoke ("Chien001",1f);
		}
	}
	void Chien001(){
		SceneManager.LoadScene ("MainScene"); 
	}
	
	public void ButtonPush02(){
		// Sends a message to the commons object first; otherwise this is the same fade-and-load
		// path to MainScene as the fresh start.
		GameObject.Find ("commons").SendMessage ("ChartboostView");
		GameObject FadeObj = GameObject.Find ("CanvasFade");
		FadeObj.GetComponent<Canvas> ().enabled = true;
		canvasGroup.DOFade (1, 1f); 
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		Invoke ("Chien002",1f);
	}
	void Chien002(){
		SceneManager.LoadScene ("MainScene"); 
	}

	public void ButtonPush03(){
		GameObject FadeObj = GameObject.Find ("CanvasFade");
		FadeObj.GetComponent<Canvas> ().enabled = true;
		canvasGroup.DOFade (1, 1f); 
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		// Loads the Information scene after the same 1 s fade.
		Invoke ("Chien003",1f);
	}
	void Chien003(){
		SceneManager.LoadScene ("Information"); 
	}
	
	public void ButtonPush04(){
		GameObject FadeObj = GameObject.Find ("CanvasFade");
		FadeObj.GetComponent<Canvas> ().enabled = true;
		canvasGroup.DOFade (1, 1f); 
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		Invoke ("Chien004",1f);
	}
	/// <summary>
	/// Same transition to TitleScene as ButtonPush04, plus the message to the commons object sent
	/// first by ButtonPush02.
	/// </summary>
	public void ButtonPush04end(){
		GameObject.Find ("commons").SendMessage ("ChartboostView");
		GameObject FadeObj = GameObject.Find ("CanvasFade");
		FadeObj.GetComponent<Canvas> ().enabled = true;
		canvasGroup.DOFade (1, 1f); 
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		Invoke ("Chien004",1f);
	}
	void Chien004(){
		SceneManager.LoadScene ("TitleScene"); 
	}
	/// <summary>
	/// Shows the CanvasInfo panel without leaving the scene; ButtonPush06 hides it again.
	/// </summary>
	public void ButtonPush05(){
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject InfoObj = GameObject.Find ("CanvasInfo");
		InfoObj.GetComponent<Canvas> ().enabled = true;
	}
	public void ButtonPush06(){
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject InfoObj = GameObject.Find ("CanvasInfo");
		InfoObj.GetComponent<Canvas> ().enabled = false;
	}
	public void ButtonPush07(){
		// Same as the fresh-start branch of ButtonPush01, but without checking SceneNO first, so
		// any saved progress is cleared unconditionally.
		PlayerPrefs.DeleteAll ();
		GameObject FadeObj = GameObject.Find ("CanvasFade");
		FadeObj.GetComponent<Canvas> ().enabled = true;
		canvasGroup.DOFade (1, 1f); 
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		Invoke ("Chien001",1f);
	}
	/// <summary>
	/// Uses a 2 s fade and a matching 2 s Invoke delay, twice the length of the other transitions,
	/// and plays SE_020 instead of the click sound.
	/// </summary>
	public void Endings(){
		GameObject FadeObj = GameObject.Find ("CanvasFade");
		FadeObj.GetComponent<Canvas> ().enabled = true;
		canvasGroup.DOFade (1, 2f); 
		GameObject.Find ("SoundManegers").SendMessage ("SE_020");
		Invoke ("Chien005",2f);
	}
	void Chien005(){
		SceneManager.LoadScene ("Ending"); 
	}

	public void ButtonPush08(){
		GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		GameObject ItemsObj = GameObject.Find ("CanvasItems");
		// Hides the CanvasItems canvas by disabling its Canvas component, the same way CanvasInfo
		// is toggled.
		ItemsObj.GetComponent<Canvas> ().enabled = false;
	}	

	public void OurApps() {
		// Only the Android and iPhone players open a store page. On any other platform, including
		// the editor, nothing happens.
		if (Application.platform==RuntimePlatform.Android) {
			Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
		}
		if (Application.platform==RuntimePlatform.IPhonePlayer) {
			Application.OpenURL ("itms-apps://itunes.com/apps/examplestudio");
		}
	}

	public void UnityAds01() {
		// IsReady guards Show, so when no ad is loaded the tap does nothing, not even the click
		// sound.
		if (Advertisement.IsReady ()) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_001"); //クリック
			Advertisement.Show ();
		}
	}

	/// <summary>
	/// Opens the store review page, with the same platform rules as OurApps.
	/// </summary>
	public void ReviewWrite() {
		if (Application.platform==RuntimePlatform.Android) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.examplestudio.GAROU");
		}
		if (Application.platform==RuntimePlatform.IPhonePlayer) {
			Application.OpenURL ("itms-apps://itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?id=YOUR_APP_STORE_ID&onlyLatestVersion=true&pageNumber=0&sortOrdering=1&type=Purple+Software");
		}
	}



	/// <summary>
	/// Disables the Canvas component rather than deactivating the GameObject. This matters because
	/// GameObject.Find does not return inactive objects, and every later transition looks up
	/// CanvasFade by name.
	/// </summary>
	void CanvasAlpha01(){
		GameObject FadeObj = GameObject.Find ("CanvasFade");
		FadeObj.GetComponent<Canvas> ().enabled = false;
	}

	
	/// <summary>
	/// Steps backward around a ring of views 1 to 8, where n goes to n - 1 and 1 wraps to 8. Within
	/// the paired sub-views it moves 11 to 10, 14 to 13 and 23 to 22. Any other value, including 0
	/// when nothing is saved, jumps to 8.
	/// </summary>
	public void Yajirushi01(){

		SceneNOs = PlayerPrefs.GetInt ("SceneNO");	
		switch(SceneNOs){
		case 1: 
			// Each branch writes SceneNO before calling CameraPositionLoad, because that method
			// rereads the key instead of taking an argument.
			PlayerPrefs.SetInt ("SceneNO", 8);		//戻る
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 2: 
			PlayerPrefs.SetInt ("SceneNO", 1);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 3: 
			PlayerPrefs.SetInt ("SceneNO", 2);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 4: 
			PlayerPrefs.SetInt ("SceneNO", 3);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 5: 
			PlayerPrefs.SetInt ("SceneNO", 4);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 6: 
			PlayerPrefs.SetInt ("SceneNO", 5);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 7: 
			PlayerPrefs.SetInt ("SceneNO", 6);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 8: 
			PlayerPrefs.SetInt ("SceneNO", 7);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 11: 
			PlayerPrefs.SetInt ("SceneNO", 10);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 14: 
			PlayerPrefs.SetInt ("SceneNO", 13);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 23: 
			PlayerPrefs.SetInt ("SceneNO", 22);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		default:
			PlayerPrefs.SetInt ("SceneNO", 8);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		}
	}
	
	/// <summary>
	/// Mirror of Yajirushi01 going forward: views 1 to 7 step to n + 1 and 8 wraps to 1. The pairs
	/// move 10 to 11, 13 to 14 and 22 to 23. Any other value, such as 0, goes to 2.
	/// </summary>
	public void Yajirushi02(){	
		SceneNOs = PlayerPrefs.GetInt ("SceneNO");	
		switch(SceneNOs){
		case 1: 
			PlayerPrefs.SetInt ("SceneNO", 2);		//すすむ
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 2: 
			PlayerPrefs.SetInt ("SceneNO", 3);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 3: 
			PlayerPrefs.SetInt ("SceneNO", 4);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 4: 
			PlayerPrefs.SetInt ("SceneNO", 5);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 5: 
			PlayerPrefs.SetInt ("SceneNO", 6);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 6: 
			PlayerPrefs.SetInt ("SceneNO", 7);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 7: 
			PlayerPrefs.SetInt ("SceneNO", 8);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 8: 
			PlayerPrefs.SetInt ("SceneNO", 1);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 10: 
			PlayerPrefs.SetInt ("SceneNO", 11);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 13: 
			PlayerPrefs.SetInt ("SceneNO", 14);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		case 22: 
			PlayerPrefs.SetInt ("SceneNO", 23);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		default:
			PlayerPrefs.SetInt ("SceneNO", 2);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
			break;
		}
	}
	
	/// <summary>
	/// Returns from a sub-view toward the 1 to 8 ring, sometimes through another sub-view. For
	/// example, 20 goes to 19 and a second press takes 19 to 8, while 22 and 23 go to 21 and then
	/// to 3. Values outside 9 to 23 match no branch, so nothing changes and no sound plays.
	/// </summary>
	public void Yajirushi03(){
		SceneNOs = PlayerPrefs.GetInt ("SceneNO");	
		if (SceneNOs == 9 || SceneNOs == 10 || SceneNOs == 11 || SceneNOs == 12) {
			PlayerPrefs.SetInt ("SceneNO", 1);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}else if (SceneNOs == 13 || SceneNOs == 14) {
			PlayerPrefs.SetInt ("SceneNO", 7);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}else if (SceneNOs == 15 || SceneNOs == 16) {
			PlayerPrefs.SetInt ("SceneNO", 6);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}else if (SceneNOs == 17) {
			PlayerPrefs.SetInt ("SceneNO", 4);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}else if (SceneNOs == 18 || SceneNOs == 19) {
			PlayerPrefs.SetInt ("SceneNO", 8);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}else if (SceneNOs == 20) {
			PlayerPrefs.SetInt ("SceneNO", 19);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}else if (SceneNOs == 21) {
			PlayerPrefs.SetInt ("SceneNO", 3);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}else if (SceneNOs == 22 || SceneNOs == 23) {
			PlayerPrefs.SetInt ("SceneNO", 21);		
			CameraPositionLoad();
			GameObject.Find ("SoundManegers").SendMessage ("SE_001");
		}
	}


	
	/// <summary>
	/// Maps SceneNO to a grid with 10 units between views. Views 1 to 10 lie on row y = -40 at x =
	/// (n - 1) * 10, and views 11 to 23 lie on row y = -60 at x = (n - 11) * 10. For example, 14
	/// gives (30, -60) and 23 gives (120, -60). Any other value, such as 0, falls back to the
	/// position of view 1.
	/// </summary>
	void CameraPositionLoad () {
		SceneNOs = PlayerPrefs.GetInt ("SceneNO");	
		if (SceneNOs == 1) {
			CamPosX = 0;
			CamPosY = -40;
		} else if (SceneNOs == 2) {
			CamPosX = 10;
			CamPosY = -40;
		} else if (SceneNOs == 3) {
			CamPosX = 20;
			CamPosY = -40;
		} else if (SceneNOs == 4) {
			CamPosX = 30;
			CamPosY = -40;
		} else if (SceneNOs == 5) {
			CamPosX = 40;
			CamPosY = -40;
			// Arriving at view 5 enables the colliders on SKbtnLeft and SKbtnRight; both objects
			// must be active for Find to reach them.
			GameObject.Find ("SKbtnLeft").GetComponent<BoxCollider>().enabled = true;
			GameObject.Find ("SKbtnRight").GetComponent<BoxCollider>().enabled = true;
		} else if (SceneNOs == 6) {
			CamPosX = 50;
			CamPosY = -40;
		} else if (SceneNOs == 7) {
			CamPosX = 60;
			CamPosY = -40;
		} else if (SceneNOs == 8) {
			CamPosX = 70;
			CamPosY = -40;
		} else if (SceneNOs == 9) {
			CamPosX = 80;
			CamPosY = -40;
		} else if (SceneNOs == 10) {
			CamPosX = 90;
			CamPosY = -40;
		} else if (SceneNOs == 11) {
			CamPosX = 0;
			CamPosY = -60;
		} else if (SceneNOs == 12) {
			CamPosX = 10;
			CamPosY = -60;
		} else if (SceneNOs == 13) {
			CamPosX = 20;
			CamPosY = -60;
		} else if (SceneNOs == 14) {
			CamPosX = 30;
			CamPosY = -60;
		} else if (SceneNOs == 15) {
			CamPosX = 40;
			CamPosY = -60;
		} else if (SceneNOs == 16) {
			CamPosX = 50;
			CamPosY = -60;
			// Views 16, 17, 19, 20, 22 and 23 also send a named message to MainCamera on arrival,
			// so its handler runs each time that view is entered from any arrow.
			GameObject.Find ("MainCamera").SendMessage ("FaeeRiset");
		} else if (SceneNOs == 17) {
			CamPosX = 60;
			CamPosY = -60;
			GameObject.Find ("MainCamera").SendMessage ("WBRiset");
		} else if (SceneNOs == 18) {
			CamPosX = 70;
			CamPosY = -60;
		} else if (SceneNOs == 19) {
			CamPosX = 80;
			CamPosY = -60;
			GameObject.Find ("MainCamera").SendMessage ("KonKonChien02");
		} else if (SceneNOs == 20) {
			CamPosX = 90;
			CamPosY = -60;
			GameObject.Find ("MainCamera").SendMessage ("TColorbtnsRiset");
		} else if (SceneNOs == 21) {
			CamPosX = 100;
			CamPosY = -60;
		} else if (SceneNOs == 22) {
			CamPosX = 110;
			CamPosY = -60;
			GameObject.Find ("MainCamera").SendMessage ("AnimalRiset");
		} else if (SceneNOs == 23) {
			CamPosX = 120;
			CamPosY = -60;
			GameObject.Find ("MainCamera").SendMessage ("NamiRiset");
		} else {
			CamPosX = 0;
			CamPosY = -40;
		} 

		// The arrow images follow the moves the Yajirushi handlers allow. Views 1 to 8 show 01 and
		// 02 for the ring. Views 10, 13 and 22 show 02 to reach 11, 14 or 23, and those partner
		// views show 01 to come back. Every sub-view shows 03 to leave. The final else matches the
		// fallback camera position.
		if (SceneNOs == 1 || SceneNOs == 2 || SceneNOs == 3 || SceneNOs == 4 || SceneNOs == 5
			|| SceneNOs == 6 || SceneNOs == 7 || SceneNOs == 8) {
			GameObject.Find ("Yajirushi01").GetComponent<Image> ().enabled = true;
			GameObject.Find ("Yajirushi02").GetComponent<Image> ().enabled = true;
			GameObject.Find ("Yajirushi03").GetComponent<Image> ().enabled = false;
		} else if (SceneNOs == 9 || SceneNOs == 12 || SceneNOs == 15 || SceneNOs == 16
			            || SceneNOs == 17 || SceneNOs == 18 || SceneNOs == 19
			            || SceneNOs == 20 || SceneNOs == 21) {
			GameObject.Find ("Yajirushi01").GetComponent<Image> ().enabled = false;
			GameObject.Find ("Yajirushi02").GetComponent<Image> ().enabled = false;
			GameObject.Find ("Yajirushi03").GetComponent<Image> ().enabled = true;
		} else if (SceneNOs == 10 || SceneNOs == 13 || SceneNOs == 22) {
			GameObject.Find ("Yajirushi01").GetComponent<Image> ().enabled = false;
			GameObject.Find ("Yajirushi02").GetComponent<Image> ().enabled = true;
			GameObject.Find ("Yajirushi03").GetComponent<Image> ().enabled = true;
		} else if (SceneNOs == 11 || SceneNOs == 14 || SceneNOs == 23) {
			GameObject.Find ("Yajirushi01").GetComponent<Image> ().enabled = true;
			GameObject.Find ("Yajirushi02").GetComponent<Image> ().enabled = false;
			GameObject.Find ("Yajirushi03").GetComponent<Image> ().enabled = true;
		} else {
			GameObject.Find ("Yajirushi01").GetComponent<Image> ().enabled = true;
			GameObject.Find ("Yajirushi02").GetComponent<Image> ().enabled = true;
			GameObject.Find ("Yajirushi03").GetComponent<Image> ().enabled = false;
		}

		GameObject MainCamera = GameObject.Find ("MainCamera");  
		// Only x and y change between views; z stays at -10.
		MainCamera.transform.position = new Vector3 (CamPosX, CamPosY, -10);  
		
	}
	
	
	//itemゲット
	public void BigItemClick001() {
		// Each BigItemClick writes 3 to the key of the item being used and 1 to the key of the
		// item it produces. It then updates the matching ItemWaku frame through a ChangeT message,
		// sends BigImageDokasu to MainCamera, enables the new big image and moves ItemWakuSS to
		// local (0, 15, 10).
		GameObject.Find ("SoundManegers").SendMessage ("SE_006");
		PlayerPrefs.SetInt("Item01", 3);
		PlayerPrefs.SetInt("Item02", 1);
		GameObject.Find ("ItemWaku01").SendMessage("ChangeT02");
		GameObject.Find ("MainCamera").SendMessage("BigImageDokasu");
		GameObject.Find ("ItemBig02").GetComponent<Image>().enabled = true;
		GameObject WSS = GameObject.Find ("ItemWakuSS");  
		WSS.transform.localPosition = new Vector3 (0, 15, 10);
	}
	public void BigItemClick003() {
		GameObject.Find ("SoundManegers").SendMessage ("SE_006");
		PlayerPrefs.SetInt("Item03", 3);
		PlayerPrefs.SetInt("Item04", 1);
		GameObject.Find ("ItemWaku02").SendMessage("ChangeT02");
		GameObject.Find ("MainCamera").SendMessage("BigImageDokasu");
		GameObject.Find ("ItemBig04").GetComponent<Image>().enabled = true;
		// ItemBig04 and ItemBig04cp are enabled together, so both images appear for the new item.
		GameObject.Find ("ItemBig04cp").GetComponent<Image>().enabled = true;
		GameObject WSS = GameObject.Find ("ItemWakuSS");  
		WSS.transform.localPosition = new Vector3 (0, 15, 10);
	}
	public void BigItemClick004() {
		GameObject.Find ("SoundManegers").SendMessage ("SE_003");
		// Item04 receives 1 from BigItemClick003 and 3 here, making this the second step in the
		// chain Item03 to Item04 to Item05.
		PlayerPrefs.SetInt("Item04", 3);
		PlayerPrefs.SetInt("Item05", 1);
		GameObject.Find ("ItemWaku02").SendMessage("ChangeT03");
		GameObject.Find ("MainCamera").SendMessage("BigImageDokasu");
		GameObject.Find ("ItemBig05").GetComponent<Image>().enabled = true;
		GameObject WSS = GameObject.Find ("ItemWakuSS");  
		WSS.transform.localPosition = new Vector3 (0, 15, 10);
	}
	
	
	public void BigItemClick008() {
		// Runs only when Item09 is in state 2. BigItemClick009 does the same check on Item08, so
		// the combination succeeds from either item's click once its partner is at 2. Any other
		// state leaves everything unchanged and plays no sound.
		int Item09 = PlayerPrefs.GetInt("Item09");
		if (Item09 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_013");
			PlayerPrefs.SetInt ("Item08", 3);
			PlayerPrefs.SetInt ("Item09", 3);
			PlayerPrefs.SetInt ("Item10", 1);
			// Two frames change here because two items are used up at once and a single new item,
			// Item10, takes their place.
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT06");
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT02");
			GameObject.Find ("MainCamera").SendMessage ("BigImageDokasu");
			GameObject.Find ("ItemBig10").GetComponent<Image> ().enabled = true;
			GameObject WSS = GameObject.Find ("ItemWakuSS");  
			WSS.transform.localPosition = new Vector3 (0, 15, 10);
		}
	}
	public void BigItemClick009() {
		int Item08 = PlayerPrefs.GetInt("Item08");
		if (Item08 == 2) {
			GameObject.Find ("SoundManegers").SendMessage ("SE_013");
			PlayerPrefs.SetInt ("Item08", 3);
			PlayerPrefs.SetInt ("Item09", 3);
			PlayerPrefs.SetInt ("Item10", 1);
			GameObject.Find ("ItemWaku03").SendMessage ("ChangeT06");
			GameObject.Find ("ItemWaku04").SendMessage ("ChangeT02");
			GameObject.Find ("MainCamera").SendMessage ("BigImageDokasu");
			GameObject.Find ("ItemBig10").GetComponent<Image> ().enabled = true;
			GameObject WSS = GameObject.Find ("ItemWakuSS");  
			WSS.transform.localPosition = new Vector3 (0, 15, 10);
		}
	}
	public void BigItemClick012() {
		GameObject.Find ("SoundManegers").SendMessage ("SE_013");
		PlayerPrefs.SetInt("Item12", 3);
		PlayerPrefs.SetInt("Item13", 1);
		GameObject.Find ("ItemWaku05").SendMessage("ChangeT04");
		GameObject.Find ("MainCamera").SendMessage("BigImageDokasu");
		GameObject.Find ("ItemBig13").GetComponent<Image>().enabled = true;
		// As in BigItemClick003, a second image, ItemBig13cp, is enabled alongside the main one.
		GameObject.Find ("ItemBig13cp").GetComponent<Image>().enabled = true;
		GameObject WSS = GameObject.Find ("ItemWakuSS");  
		WSS.transform.localPosition = new Vector3 (0, 15, 10);
	}
	public void BigItemClick013() {
		GameObject.Find ("SoundManegers").SendMessage ("SE_003");
		// Item13 receives 1 from BigItemClick012, so this click continues that chain to Item14,
		// using ChangeT05 on the same frame after ChangeT04.
		PlayerPrefs.SetInt("Item13", 3);
		PlayerPrefs.SetInt("Item14", 1);
		GameObject.Find ("ItemWaku05").SendMessage("ChangeT05");
		GameObject.Find ("MainCamera").SendMessage("BigImageDokasu");
		GameObject.Find ("ItemBig14").GetComponent<Image>().enabled = true;
		GameObject WSS = GameObject.Find ("ItemWakuSS");  
		WSS.transform.localPosition = new Vector3 (0, 15, 10);
	}
	
}
