// Stand-in for the Google Mobile Ads plugin: no ad network is reached, a load is filled at once,
// and an ad on screen is a line on the console.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new();
    }
}

public enum AdSize { Banner }

public enum AdPosition { Bottom }

public class BannerView(string adUnitId, AdSize adSize, AdPosition position)
{
    public void LoadAd(AdRequest request) => Console.WriteLine($"{adSize} {adUnitId} at {position}");

    public void Destroy() { }
}

public class InterstitialAd(string adUnitId)
{
    private static InterstitialAd onScreen;
    private bool loaded;

    public event EventHandler OnAdClosed;

    public void LoadAd(AdRequest request) => loaded = true;

    public bool IsLoaded() => loaded;

    public void Show()
    {
        loaded = false;
        onScreen = this;
        Console.WriteLine($"Interstitial {adUnitId}");
    }

    // The user closing the ad on screen.
    public static void Close()
    {
        var ad = onScreen;
        onScreen = null;
        ad?.OnAdClosed?.Invoke(ad, EventArgs.Empty);
    }
}
