// Stand-in for the AdMob SDK, an ad service: only the members that src calls; it loads no ad, it writes what it is asked for.
using System;
using System.Collections.Generic;

namespace GoogleMobileAds.Api
{
	public enum AdSize { SmartBanner }

	public enum AdPosition { Bottom }

	public enum Gender { Male }

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	public class AdRequest
	{
		public readonly Dictionary<string, string> Extras = new Dictionary<string, string>();

		public class Builder
		{
			readonly AdRequest request = new AdRequest();

			/// <summary>
			/// These calls ignore their arguments here, while AdMob's builder records them in the
			/// request.
			/// </summary>
			public Builder AddTestDevice(string deviceId) => this;
			public Builder AddKeyword(string keyword) => this;
			public Builder SetGender(Gender gender) => this;
			public Builder SetBirthday(DateTime birthday) => this;
			public Builder TagForChildDirectedTreatment(bool childDirected) => this;

			public Builder AddExtra(string key, string value)
			{
				request.Extras[key] = value;
				return this;
			}

			public AdRequest Build() => request;
		}
	}

	public class Ad
	{
		readonly string adUnitId;

		public event EventHandler AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;

		protected Ad(string adUnitId) => this.adUnitId = adUnitId;

		public void LoadAd(AdRequest request)
		{
			Console.WriteLine("AdMob: " + GetType().Name + " " + adUnitId + " requested, color_bg " + request.Extras["color_bg"]);
			// AdLoaded fires at once here, unlike AdMob, which loads the ad asynchronously.
			AdLoaded?.Invoke(this, EventArgs.Empty);
		}
	}

	public class BannerView : Ad
	{
		readonly AdPosition position;

		public BannerView(string adUnitId, AdSize size, AdPosition position) : base(adUnitId) => this.position = position;

		public void Show() => Console.WriteLine("AdMob: banner shown at " + position);

		public void Hide() => Console.WriteLine("AdMob: banner hidden");
	}

	public class InterstitialAd : Ad
	{
		public InterstitialAd(string adUnitId) : base(adUnitId) { }
	}
}
