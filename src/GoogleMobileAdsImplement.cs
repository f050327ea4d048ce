using UnityEngine;
using GoogleMobileAds.Api;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using ChartboostSDK;

public class GoogleMobileAdsImplement : MonoBehaviour
{
	public UnityEngine.UI.Text CallBacks;
	private BannerView bannerView;
	private InterstitialAd interstitial;
	public static GoogleMobileAdsImplement myInStance;
	
	public string adBackgroundColor = "9B30FF";
	
	public static GoogleMobileAdsImplement Instance {
		get {
			if (myInStance == null) {
				myInStance = FindObjectOfType(typeof(GoogleMobileAdsImplement)) as GoogleMobileAdsImplement;
			}
			return myInStance;
		}
	}
  

    private static bool objCreated = false;

    private void Awake( )// makes this object persisted upon scene loads
    {

        if (!objCreated)
        {
            DontDestroyOnLoad(gameObject);
            objCreated = true;
        }
        else
        {
            Destroy(gameObject);
        }
    }
    
	// Use this for initialization
	void Start () {
		InitBannerForSingleObj();
		RequestInterstitial();
    }

    static void HandleNotification(string message, Dictionary<string, object> additionalData, bool isActive)
    {
    }
	
	
	public void GetReward()
	{
		Chartboost.showRewardedVideo(CBLocation.HomeScreen);
	}
	public void ShowUnityAds()
	{
		if (PlayerPrefs.GetString("NoAds") == "true")
			return;
		UnityEngine.Advertisements.Advertisement.Show();
	}
	private void InitBannerForSingleObj()
	{
		RequestBanner();
	}
	public void ShowInterstitial()
	{
		Chartboost.showInterstitial(CBLocation.HomeScreen);
	}
	
	public void ShowBanner()
	{
		bannerView.Show();
	}
	
	public void HideBanner()
	{
		print("Admob- Hide Banner Ad");
		if (bannerView != null) {
			bannerView.Hide();
		}
	}
	
	
	private void RequestBanner()
	{
		#if UNITY_EDITOR
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		#elif UNITY_ANDROID
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-0000000000000000/0000000000";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		
		// Create a smart banner at the bottom of the screen.
		bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
		// Register for ad events.
		bannerView.AdLoaded += HandleAdLoaded;
		bannerView.AdFailedToLoad += HandleAdFailedToLoad;
		bannerView.AdOpened += HandleAdOpened;
		bannerView.AdClosing += HandleAdClosing;
		bannerView.AdClosed += HandleAdClosed;
		bannerView.AdLeftApplication += HandleAdLeftApplication;
		// Load a banner ad.
		bannerView.LoadAd(createAdRequest());
	}
	
	private void RequestInterstitial()
	{
		#if UNITY_EDITOR
		string adUnitId = "ca-app-pub-0000000000000000/1111111111";
		#elif UNITY_ANDROID
		string adUnitId = "ca-app-pub-0000000000000000/1111111111";
		#elif UNITY_IPHONE
		string adUnitId = "ca-app-pub-0000000000000000/1111111111";
		#else
		string adUnitId = "unexpected_platform";
		#endif
		
		// Create an interstitial.
		interstitial = new InterstitialAd(adUnitId);
		// Register for ad events.
		interstitial.AdLoaded += HandleInterstitialLoaded;
		interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
		interstitial.AdOpened += HandleInterstitialOpened;
		interstitial.AdClosing += HandleInterstitialClosing;
		interstitial.AdClosed += HandleInterstitialClosed;
		interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
		// Load an interstitial ad.
		interstitial.LoadAd(createAdRequest());
	}
	
	// Returns an ad request with custom ad targeting.
	private AdRequest createAdRequest()
	{
		return new AdRequest.Builder()
			.AddTestDevice("SIMULATOR")      // Simulator.
			.AddTestDevice("0123456789ABCDEF0123456789ABCDEF")  // Test Device 1.
			.AddKeyword("game")
				.SetGender(Gender.Male)
				.SetBirthday(new System.DateTime(1985, 1, 1))
				.TagForChildDirectedTreatment(false)
				.AddExtra("color_bg", adBackgroundColor)
				.Build();
	}
	
	#region Banner callback handlers
	
	public void HandleAdLoaded(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleAdLoaded event received.");
	}
	
	public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print("Admob- HandleFailedToReceiveAd event received with message: " + args.Message);
	}
	
	public void HandleAdOpened(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleAdOpened event received");
	}
	
	void HandleAdClosing(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleAdClosing event received");
	}
	
	public void HandleAdClosed(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleAdClosed event received");
	}
	
	public void HandleAdLeftApplication(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleAdLeftApplication event received");
	}
	#endregion
	
	#region Interstitial callback handlers
	//Interstitial
	
	public void HandleInterstitialLoaded(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleInterstitialLoaded event received.");
	}
	
	public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
	{
		MonoBehaviour.print("Admob- HandleInterstitialFailedToLoad event received with message: " + args.Message);
	}
	
	public void HandleInterstitialOpened(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleInterstitialOpened event received");
	}
	
	void HandleInterstitialClosing(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleInterstitialClosing event received");
	}
  
	public void HandleInterstitialClosed(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleInterstitialClosed event received");
		interstitial.LoadAd(createAdRequest());
	}
	
	public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
	{
		MonoBehaviour.print("Admob- HandleInterstitialLeftApplication event received");
	}
	#endregion

}
