// Stand-in for the Chartboost SDK, an ad service: only the members that src calls; it writes what it would show.
namespace ChartboostSDK
{
	public enum CBLocation { HomeScreen }

	public static class Chartboost
	{
		public static void showInterstitial(CBLocation location) => System.Console.WriteLine("Chartboost: interstitial shown at " + location);

		public static void showRewardedVideo(CBLocation location) => System.Console.WriteLine("Chartboost: rewarded video shown at " + location);
	}
}
