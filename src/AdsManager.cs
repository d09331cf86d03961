/*
 * Keeps a single ad controller alive across scenes. It loads an interstitial on start and reloads
 * it after every show attempt. It also builds a bottom banner when asked. Awake must run before
 * RequestBanner, because the banner reuses the request built there.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class AdsManager : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake to run; later copies destroy themselves.
    /// </summary>
    public static AdsManager Instance { get; set; }

    public bool interstitialLoaded;
    private const string interstitialAdId = "ca-app-pub-0000000000000000/0000000000";
    public bool intersititialClosed;

    private const string bannerADid = "ca-app-pub-0000000000000 /00000000000000";

    private InterstitialAd interstitialAd;
    private AdRequest request;
    private BannerView bannerview;
    private void Awake()
    {
        // A duplicate returns before loading ads, so only the first instance owns an interstitial.
        if (Instance == null)
        {
            Instance = this;
        }
        else
        {
            Destroy(gameObject);
            return;
        }
        DontDestroyOnLoad(gameObject);

        this.interstitialAd = new InterstitialAd(interstitialAdId);
        interstitialAd.OnAdClosed += InterstitialAd_onAdClosed;
        request = new AdRequest.Builder().Build();
        this.interstitialAd.LoadAd(request);

    }

    public void RequestBanner()
    {
        // Creates the bottom banner view and loads the ad request into it.
        bannerview?.Destroy();
        bannerview = new BannerView(bannerADid, AdSize.Banner, AdPosition.Bottom);
        // Uses the latest request from Awake or ShowIntertitial; before Awake runs it is null.
        bannerview.LoadAd(request);
    }
    
    //Method to Show Intertistial Ads
    public void ShowIntertitial()
    {
        // When nothing is loaded, no ad shows and both flags keep their old values.
        if (this.interstitialAd.IsLoaded())
        {
            interstitialLoaded = true;
            intersititialClosed = false;
            this.interstitialAd.Show();
            print("Loaded and showm intertitial");
        }
        else
        {
            print("Not Ready yet");
        }
        // Runs in both branches, so every call starts a fresh interstitial load.
        request = new AdRequest.Builder().Build();
        this.interstitialAd.LoadAd(request);
    }

    private void InterstitialAd_onAdClosed(object sender, System.EventArgs e)
    {
        print("succes'the ad is closed now");
        interstitialLoaded = false;
        // Other code can poll these flags to learn that the ad was closed.
        intersititialClosed = true;
        
    }
}
