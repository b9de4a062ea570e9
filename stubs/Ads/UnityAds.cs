// Stand-in for Unity Ads (UnityEngine.Advertisements), not the service: no ad network is here, so no ad is
// ever ready and every show fails, unless a test's own call sets testAd (an ad is ready and ends so).
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static ShowResult? testAd;

        public static bool IsReady(string placementId) => testAd != null;

        public static void Show(string placementId, ShowOptions options) => options.resultCallback?.Invoke(testAd ?? ShowResult.Failed);
    }
}
