using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdsTests
{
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
		Assert.Empty(Run(() => new GameObject().AddComponent<GoogleMobileAdsImplement>()));
		GoogleMobileAdsImplement.myInStance = null;
		Assert.Same(first, GoogleMobileAdsImplement.Instance);
	}

	[Fact]
	public void ShowInterstitialShowsChartboostInterstitialAtHomeScreen()
	{
		Assert.Equal("Chartboost: interstitial shown at HomeScreen\n", Run(GoogleMobileAdsImplement.Instance.ShowInterstitial));
	}
}
