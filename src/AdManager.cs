using UnityEngine;
using NendUnityPlugin.AD;

public class AdManager : MonoBehaviour
{
    public NendAdBanner banner;

    void Start( )
    {
        banner.Show();
    }

    public void HideBanner( )
    {
        banner.Hide();
    }

    // Coming back from the background shows the interstitial again.
    public void OnResumed( )
    {
        NendAdInterstitial.Instance.Show();
    }
}
