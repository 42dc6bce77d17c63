/*
 * Holds shared configuration as static fields: ad unit IDs, app IDs and versions, store and
 * privacy policy addresses for Android and iOS, a list of scene names and an interstitial
 * interval. ButtonLinks reads the Android store and policy addresses, and GetJSON reads the
 * Android app ID and version to build its download URLs. The fields are static and writable, so a
 * value changed at runtime is seen by every later reader.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CommonADS : MonoBehaviour
{
    //cada vez que cambies el tiempo hacerlo en ambos lados
    public static string ANDROIDBannerID = "YOUR_ANDROID_ADMOB_BANNER_ID";
    public static string ANDROIDInterstitialID = "YOUR_ANDROID_ADMOB_INTERSTITIAL_ID";
    public static string ANDROIDIncentivadoID = "-";
    public static string ANDROIDNativoID = "-";
    public static string ANDROIDFacebookBannerID = "YOUR_ANDROID_FACEBOOK_BANNER_ID";
    public static string ANDROIDFacebookInterstitialID = "YOUR_ANDROID_FACEBOOK_INTERSTITIAL_ID";
    public static string ANDROIDFacebookNativoID = "";
    /// <summary>
    /// GetJSON copies this and ANDROIDAppVersion into its own fields when an instance is created,
    /// so a change made afterwards does not reach an existing instance.
    /// </summary>
    public static string ANDROIDAppID = "YOUR_ANDROID_APP_ID";
    public static string ANDROIDAppVersion = "1";
    public static string ANDROIDUnityID = "YOUR_ANDROID_UNITY_GAME_ID";
    public static string ANDROIDPrivacyPolicy = "http://apps.example/htmls/quadatro_privacy.html";
    /// <summary>
    /// The market scheme asks Android to open the store app directly instead of a browser page.
    /// </summary>
    public static string ANDROIDUrl = "market://details?id=com.quadatro.truckrace";

    public static string IOSBannerID = "YOUR_IOS_ADMOB_BANNER_ID";
    public static string IOSInterstitialID = "YOUR_IOS_ADMOB_INTERSTITIAL_ID";
    public static string IOSIncentivadoID = "-";
    public static string IOSNativoID = "-";
    public static string IOSFaceBannerID = "YOUR_IOS_FACEBOOK_BANNER_ID";
    public static string IOSFaceInterstitialID = "YOUR_IOS_FACEBOOK_INTERSTITIAL_ID";
    public static string IOSFacebookNativoID = "-";
    public static string IOSAppID = "YOUR_IOS_APP_ID";
    public static string IOSAppVersion = "1.0";
    public static string IOSNoAdsID = "com.example.truckrace.noads";
    public static string IOSUnityID = "YOUR_IOS_UNITY_GAME_ID";
    public static string IOSPrivacyPolicy = "http://privacy.example/privacy.html";
    public static string IOSUrl = "itms-apps://itunes.apple.com/app/idYOUR_IOS_STORE_ID";

    public static string[] EscenasConBanner = new string[] { "Menu", "" };

    /// <summary>
    /// In GetJSON this value is only logged; the interval that GetJSON returns comes from the
    /// downloaded JSON instead.
    /// </summary>
    public static int tiempoEntreInters = 60;

}
