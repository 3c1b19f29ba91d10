// Stand-ins for the two ad SDKs that the scripts call, the StartApp wrapper and the AdMob
// interstitial plugin: neither is on these machines nor served by a registry, and no ad network is
// reached here. Each request is written to the console.
using System;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public static void loadAd()
        {
            Console.WriteLine("StartApp: ad requested");
        }

        /// <summary>
        /// No ad is ever loaded here, so none handles the back press.
        /// </summary>
        public static bool onBackPressed(string gameObjectName)
        {
            return false;
        }
    }
}

public class AdmobVNTIS_Interstitial
{
    public void showInterstitial()
    {
        Console.WriteLine("AdMob: interstitial requested");
    }
}
