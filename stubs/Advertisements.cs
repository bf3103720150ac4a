// Stand-in for the Unity Ads service (UnityEngine.Advertisements). No ad network: Initialize makes
// every zone ready, and Show counts the ads shown per zone in Host.ads.
using StandIn;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        internal static bool initialized;

        public static bool isSupported { get { return true; } }
        public static bool allowPrecache { get; set; }

        public static void Initialize(string appId, bool testMode)
        {
            initialized = true;
        }

        public static bool isReady(string zoneId)
        {
            return initialized;
        }

        public static void Show(string zoneId)
        {
            int shown;
            Host.ads.TryGetValue(zoneId, out shown);
            Host.ads[zoneId] = shown + 1;
        }
    }
}
