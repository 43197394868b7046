/*
 * Plays a sound effect, then opens the device's share sheet through SocialConnector.Share. The
 * message is picked by the system language, and the store link is picked by the platform. On
 * iPhone, an image from the app's Raw folder is also attached. On other platforms only the sound
 * plays.
 */
using UnityEngine;


namespace SocialConnector
{
	public class SocialConnectorPost : MonoBehaviour
	{
		public void SocialPost(){
			// SendMessage calls SE_001 by name on the object named SoundManegers, so that object's
			// name and method name must stay matched.
			GameObject.Find("SoundManegers").SendMessage("SE_001");
			if (Application.platform == RuntimePlatform.Android) {

				if (Application.systemLanguage.ToString() == "Japanese") {
					SocialConnector.Share ("脱出成功！ GAROU ","https://play.google.com/store/apps/details?id=com.example.GAROU");
				} else {
					
					SocialConnector.Share ("Escape succeeded !! GAROU ","https://play.google.com/store/apps/details?id=com.example.GAROU");
				}

				
			}
			if (Application.platform == RuntimePlatform.IPhonePlayer) {
				
				
				if(Application.systemLanguage == SystemLanguage.Japanese){
					SocialConnector.Share( "脱出成功！ GAROU", "http://itunes.apple.com/app/id000000000", Application.dataPath + "/Raw/socialimage.png" );
					
				}else{
					SocialConnector.Share( "Escape succeeded !! GAROU", "http://itunes.apple.com/app/id000000000", Application.dataPath + "/Raw/socialimage.png" );
					
				}
			
				
				
				
			}
		}
	}
}
