/*
 * Creates and loads a Google Mobile Ads interstitial in Start, with handlers that only log each ad
 * event. ShowInterstitial displays it once loading has finished, and DesTroy_In_Ads releases it.
 * The ad is requested once, so after it is shown or destroyed nothing in this class loads another.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Show_Inter_Ads : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so ShowInterstitial and DesTroy_In_Ads must only be called after Start
    /// has run.
    /// </summary>
    private InterstitialAd interstitial;

    // Start is called before the first frame update
    void Start()
    {
        RequestInterstitial();
    }

    private void RequestInterstitial()
    {
        string adUnitId = "YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID";

        // The handlers are attached before LoadAd so the load result event is not missed.
        interstitial = new InterstitialAd(adUnitId);

        // Called when an ad request has successfully loaded.
        interstitial.OnAdLoaded += HandleInterstitialLoaded;
        // Called when an ad request failed to load.
        interstitial.OnAdFailedToLoad += HandleInterstitialFailedToLoad;
        // Called when an ad is shown.
        interstitial.OnAdOpening += HandleInterstitialOpened;
        // Called when the ad is closed.
        interstitial.OnAdClosed += HandleInterstitialClosed;
        // Called when the ad click caused the user to leave the application.
        interstitial.OnAdLeavingApplication += HandleInterstitialLeftApplication;

        interstitial.LoadAd(createAdRequest());
    }

    private AdRequest createAdRequest()
    {
        // Marks the simulator as a test device and adds a keyword, gender, a child-directed flag
        // and an extra before building the request.
        return new AdRequest.Builder()
                .AddTestDevice(AdRequest.TestDeviceSimulator)
                .AddKeyword("game")
                .SetGender(Gender.Male)
                .TagForChildDirectedTreatment(false)
                .AddExtra("color_bg", "9B30FF")
                .Build();
    }

    public void ShowInterstitial()
    {
        // If the load has not finished or has failed, the call does nothing.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
    }

    public void DesTroy_In_Ads()
    {
        // Releases the ad, so it must not be shown after this call.
        interstitial.Destroy();
    }

    #region Interstitial callback handlers

    public void HandleInterstitialLoaded(object sender, System.EventArgs args)
    {
        print("HandleInterstitialLoaded event received.");
    }

    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        // args.Message carries the reason the load failed.
        print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
    }

    public void HandleInterstitialOpened(object sender, System.EventArgs args)
    {
        print("HandleInterstitialOpened event received");
    }

    void HandleInterstitialClosing(object sender, System.EventArgs args)
    {
        print("HandleInterstitialClosing event received");
    }

    public void HandleInterstitialClosed(object sender, System.EventArgs args)
    {
        print("HandleInterstitialClosed event received");
    }

    public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
    {
        print("HandleInterstitialLeftApplication event received");
    }

    #endregion
}
