// Plays Unity's part: creates the ad manager, then a second copy as a reloaded scene would, then clicks each button named on the command line.
using UnityEngine;

new GameObject().AddComponent<GoogleMobileAdsImplement>();
new GameObject().AddComponent<GoogleMobileAdsImplement>();
foreach (var button in args)
	typeof(GoogleMobileAdsImplement).GetMethod(button).Invoke(GoogleMobileAdsImplement.Instance, null);
