// The host's part: the engine puts AdsManager on an object as a scene would, game code calls it,
// and the user closes the interstitial.
using GoogleMobileAds.Api;
using UnityEngine;

var ads = new GameObject().AddComponent<AdsManager>();
ads.RequestBanner();
ads.ShowIntertitial();
InterstitialAd.Close();
