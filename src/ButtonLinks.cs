/*
 * Opens the Android store listing or the privacy policy page from public button handlers, taking
 * both addresses from CommonADS.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ButtonLinks : MonoBehaviour
{
    public float tDelay;


    void Start()
    {
    }

    //PLAY SHOP RATE US
    public void RateUsPressed()
    {
        Application.OpenURL(CommonADS.ANDROIDUrl);
    }

    public void PrivacyPolicyPressed()
    {
        Application.OpenURL(CommonADS.ANDROIDPrivacyPolicy);
    }

}
