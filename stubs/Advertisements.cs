// Stand-in for the ad SDK (UnityEngine.Advertisements) and the game's AdManager, which wraps the
// ad networks: no ad network is reached and no ad is shown; each request is logged.
using UnityEngine;
using UnityEngine.Advertisements;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show(string placementId) { Debug.Log("Ad stand-in: no " + placementId + " ad shown"); }
    }
}

public class AdManager : MonoBehaviour
{
    public void showUnityAds() { Advertisement.Show("Unity Ads"); }
    public void showChartboostAds() { Advertisement.Show("Chartboost"); }
    public void ShowAdMobInterstitial() { Advertisement.Show("AdMob interstitial"); }
}
