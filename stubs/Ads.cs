// Stand-ins for the ad and analytics services: Nend banner and interstitial ads, Unity Ads videos and
// Google Analytics. No ad is loaded or shown and nothing is sent: each call is logged. Whether a video is
// ready and whether it is watched to the end are set by the host or a test (both yes unless told).
using System;
using UnityEngine;

namespace NendUnityPlugin.AD
{
    public class NendAdBanner : MonoBehaviour
    {
        public void Show()
        {
            Debug.Log( "NendAdBanner: show" );
        }

        public void Hide()
        {
            Debug.Log( "NendAdBanner: hide" );
        }
    }

    public class NendAdInterstitial
    {
        public static NendAdInterstitial Instance = new NendAdInterstitial();

        public void Show()
        {
            Debug.Log( "NendAdInterstitial: show" );
        }

        public void Dismiss()
        {
            Debug.Log( "NendAdInterstitial: dismiss" );
        }
    }
}

public static class UnityAds
{
    public static bool isReady = true;
    public static bool isWatchedToEnd = true;

    public static bool IsReady()
    {
        return isReady;
    }

    public static void Show( Action<bool> callback )
    {
        Debug.Log( "UnityAds: show video" );
        callback( isWatchedToEnd );
    }
}

public class GoogleAnalytics : MonoBehaviour
{
    public static GoogleAnalytics instance;

    void Awake()
    {
        instance = this;
    }

    public void SendScreenTitle( string title )
    {
        Debug.Log( "GoogleAnalytics: " + title );
    }
}
