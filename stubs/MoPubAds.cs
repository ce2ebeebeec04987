// Stand-in for the MoPub ad service: it shows no ads; each call writes what was asked.
using System;

public static class MoPubAds
{
    public static string _interstitialOnGpEndId = "interstitialOnGpEnd";
    public static string _interstitialOnSelectionId = "interstitialOnSelection";

    public static void loadAd(string adUnitId) => Console.WriteLine("ad: load " + adUnitId);
    public static void showAd(string adUnitId) => Console.WriteLine("ad: show " + adUnitId);
    public static void showBanner() => Console.WriteLine("ad: show banner");
    public static void hideBanner() => Console.WriteLine("ad: hide banner");
}
