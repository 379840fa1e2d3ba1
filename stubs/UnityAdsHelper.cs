// Stand-in for the Unity Ads helper script (an ad service): it shows no ad and earns nothing; it only
// records that an ad was asked for, so a run can show it.
public static class UnityAdsHelper
{
    public static void ShowAd() { StandIn.Player.Ads.Add("ShowAd"); }
}
