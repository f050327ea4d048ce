// Stand-in for Unity Ads, an ad service: only the member that src calls; it writes what it would show.
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		public static void Show() => System.Console.WriteLine("Unity Ads: video shown");
	}
}
