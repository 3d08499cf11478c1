// Stand-ins for the ad SDKs (AdMob through AdmobVNTIS, and InMobi). They show no ad: they keep
// what they were asked, so that a check can read it.

public class AdmobVNTIS : UnityEngine.MonoBehaviour
{
    public enum Rules { ALIGN_PARENT_BOTTOM, ALIGN_PARENT_LEFT, CENTER_VERTICAL }

    public bool bannerShown;
    public float marginX, marginY;
    public Rules[] rules = new Rules[0];

    public void showBanner() { bannerShown = true; }
    public void hideBanner() { bannerShown = false; }

    public void setMargins(float x, float y)
    {
        marginX = x;
        marginY = y;
    }

    public void setRules(Rules[] r, int count)
    {
        rules = new Rules[count];
        System.Array.Copy(r, rules, count);
    }
}

public class AdmobVNTIS_Interstitial : UnityEngine.MonoBehaviour
{
    public bool shown, shownImmediately;

    public void showInterstitial() { shown = true; }
    public void showInterstitialImmediately() { shownImmediately = true; }
}

public static class InMobiAndroid
{
    public static bool bannerDestroyed;

    public static void destroyBanner() { bannerDestroyed = true; }
}
