// Stand-in for the admob ads plug-in (not its code): no ads are fetched. A loaded interstitial
// becomes ready, and showing it is reported to the host.
namespace admob
{
    public enum AdmobGender { UNKNOWN, MALE, FEMALE }

    public class Admob
    {
        static Admob instance;
        bool interstitialReady;

        public static Admob Instance() => instance ?? (instance = new Admob());
        public void initAdmob(string bannerId, string interstitialId) { }
        public void setGender(AdmobGender gender) { }
        public void setKeywords(string[] keywords) { }
        public bool isInterstitialReady() => interstitialReady;
        public void loadInterstitial() { interstitialReady = true; }
        public void showInterstitial()
        {
            if (!interstitialReady) return;
            interstitialReady = false;
            UnityEngine.Engine.Outside("ad shown: interstitial");
        }
    }
}
