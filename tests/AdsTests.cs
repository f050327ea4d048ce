/*
 * Checks the ad manager only through the console text that the ad stubs and its handlers write. A
 * static constructor adds the first component once and keeps what its Start printed, and Run sends
 * console output to a fresh writer around each action and returns that text. Every test drives
 * that same shared Instance, and PlayerPrefs is static too, so state one test sets stays for later
 * ones.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsTests
{
	/// <summary>
	/// Expected both after Start and after a closed interstitial; the handler line comes right
	/// after the request because the stub raises AdLoaded inside LoadAd.
	/// </summary>
	const string interstitialRequested = "AdMob: InterstitialAd ca-app-pub-0000000000000000/1111111111 requested, color_bg 9B30FF\n"
		+ "Admob- HandleInterstitialLoaded event received.\n";
	static readonly string started;

	static AdsTests() => started = Run(() => new GameObject().AddComponent<GoogleMobileAdsImplement>());

	static string Run(Action click)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		click();
		return output.ToString();
	}

	[Fact]
	public void SecondCopyDestroysItself()
	{
		var first = GoogleMobileAdsImplement.Instance;
		// The stub runs Start only while the component is still live, so a copy destroyed in its
		// Awake prints nothing.
		Assert.Empty(Run(() => new GameObject().AddComponent<GoogleMobileAdsImplement>()));
		GoogleMobileAdsImplement.myInStance = null;
		Assert.Same(first, GoogleMobileAdsImplement.Instance);
	}

	[Fact]
	public void ShowInterstitialShowsChartboostInterstitialAtHomeScreen()
	{
		Assert.Equal("Chartboost: interstitial shown at HomeScreen\n", Run(GoogleMobileAdsImplement.Instance.ShowInterstitial));
	}

	[Fact]
	public void StartRequestsBannerAndInterstitial()
	{
		Assert.Equal("AdMob: BannerView ca-app-pub-0000000000000000/0000000000 requested, color_bg 9B30FF\n"
			+ "Admob- HandleAdLoaded event received.\n"
			+ interstitialRequested, started);
	}

	[Fact]
	public void ShowBannerThenHideBanner()
	{
		Assert.Equal("AdMob: banner shown at Bottom\nAdmob- Hide Banner Ad\nAdMob: banner hidden\n", Run(() =>
		{
			GoogleMobileAdsImplement.Instance.ShowBanner();
			GoogleMobileAdsImplement.Instance.HideBanner();
		}));
	}

	[Fact]
	public void ShowUnityAdsUnlessNoAdsBought()
	{
		Assert.Equal("Unity Ads: video shown\n", Run(GoogleMobileAdsImplement.Instance.ShowUnityAds));
		// This stays set in the static PlayerPrefs for the rest of the run.
		PlayerPrefs.SetString("NoAds", "true");
		Assert.Empty(Run(GoogleMobileAdsImplement.Instance.ShowUnityAds));
	}

	[Fact]
	public void GetRewardShowsChartboostRewardedVideoAtHomeScreen()
	{
		Assert.Equal("Chartboost: rewarded video shown at HomeScreen\n", Run(GoogleMobileAdsImplement.Instance.GetReward));
	}

	[Fact]
	public void ClosedInterstitialRequestsANewOne()
	{
		Assert.Equal("Admob- HandleInterstitialClosed event received\n"
			+ interstitialRequested,
			Run(() => GoogleMobileAdsImplement.Instance.HandleInterstitialClosed(null, EventArgs.Empty)));
	}
}
