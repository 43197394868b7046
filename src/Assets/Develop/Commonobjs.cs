/*
 * Sets up ads once per session. The first instance survives scene loads and picks an ad network by
 * platform, device model and language. Every later instance destroys its own GameObject.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

//最初に呼ばれるオブジェクト
public class Commonobjs : MonoBehaviour {

	//状態を保持する変数（最初はfalse保持し、その後はすべてtrueを保持）
	static bool created;

    //広告：google用
    private BannerView bannerView;
    /// <summary>
    /// Ad unit id for the bottom banner, set in the Inspector.
    /// </summary>
    public string ios_Banner;

    //共通のオブジェクト
    public static GameObject commons = null;

	//メソッド開始時に
    void Awake(){
		// This runs before the once-only check, so even a duplicate that is about to be destroyed
		// still applies the 60 fps target.
		Application.targetFrameRate = 60;

		//最初の一回目の処理
		if (!created) {
			DontDestroyOnLoad (this);
			created = true;

            if (Application.platform == RuntimePlatform.Android)
            {
                ADGUnitySDK.initADG();
            }

            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // iPads get the banner whatever the language; only other iPhone-platform devices
                // branch on Japanese.
                if (SystemInfo.deviceModel.Contains("iPad"))
                {
                    this.RequestBannerDefo();
                }
                else if (Application.systemLanguage == SystemLanguage.Japanese) {
                    ADGUnitySDK.initADG();
                } else {
                    this.RequestBannerDefo();
                }
            }

            // Runs on every platform, not only the two branched on above.
            ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.HomeScreen);

        }
        else
        {
			//一回目以降は処理を走らせずオブジェクトは削除
            Destroy (this.gameObject);
		}
	}

    //全面広告表示
    void ChartboostView()
    {
        ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.HomeScreen);
    }

    //全面広告：msgがコールバックされる
    void ADGReceiveAd(string msg)
    {
    }

    //全面広告：広告が取得できなかったとき
    void ADGFailedToReceiveAd(string msg)
    {
        //もう一度読み込みに行く
        ADGUnitySDK.loadADG();
    }

    private void RequestBannerDefo()
    {
        string adUnitId = this.ios_Banner;
        // SmartBanner sizes the ad to the screen width, anchored at the bottom.
        this.bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        this.bannerView.LoadAd(request);
    }
}
