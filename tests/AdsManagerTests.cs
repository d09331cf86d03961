/*
 * Checks AdsManager against the stubbed ad plugin and engine. Each test builds a fresh manager
 * through AddComponent, so its Awake runs, then reads either the console text the stubs print or
 * the manager's flags.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class AdsManagerTests
{
    private readonly StringWriter console = new();
    private readonly AdsManager ads;

    public AdsManagerTests()
    {
        Console.SetOut(console);
        // Instance is static and survives between tests, so it is cleared before each new manager
        // is made.
        AdsManager.Instance = null;
        ads = new GameObject().AddComponent<AdsManager>();
    }

    [Fact]
    public void SecondManagerIsDestroyed()
    {
        var second = new GameObject().AddComponent<AdsManager>();
        Assert.Same(ads, AdsManager.Instance);
        Assert.True(second.gameObject.destroyed);
    }

    [Fact]
    public void BannerShowsAtBottom()
    {
        ads.RequestBanner();
        Assert.Matches("Banner .* at Bottom", console.ToString());
    }

    [Fact]
    public void CloseSetsFlagsUntilNextShow()
    {
        ads.ShowIntertitial();
        Assert.True(ads.interstitialLoaded);
        // Raises OnAdClosed on the interstitial last shown, as the user dismissing it would.
        InterstitialAd.Close();
        Assert.False(ads.interstitialLoaded);
        Assert.True(ads.intersititialClosed);
        ads.ShowIntertitial();
        Assert.False(ads.intersititialClosed);
    }
}
