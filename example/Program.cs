// Plays Unity's part and no more: puts GetJSON on an object as a scene would, loads the banner scene,
// prints what GetJSON hands out as the game's ad scripts would, then presses both ButtonLinks buttons.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

new GameObject("GetJSON").AddComponent<GetJSON>();
SceneManager.LoadScene(CommonADS.EscenasConBanner[0]);

var ads = GetJSON.instance;
if (ads.getCascadaInter() == null)
{
    Console.WriteLine("The download failed: no ad settings (see the log above).");
}
else
{
    Console.WriteLine("Networks (" + ads.getNumRedes() + "): " + string.Join(", ", ads.getRedesNombres()));
    Console.WriteLine("Banner cascade: " + string.Join(", ", ads.getCascadaBanner()));
    Console.WriteLine("Interstitial cascade: " + string.Join(", ", ads.getCascadaInter()));
    Console.WriteLine("Seconds between interstitials: " + ads.getSegundosInters());
    Console.WriteLine("In review: " + ads.getIsInReview());
    for (var i = 0; i < 3; i++)
    {
        Console.WriteLine("Banner: " + ads.getBanner());
        Console.WriteLine("Interstitial: " + ads.getInterstitial());
    }
}

var buttons = new GameObject("Buttons").AddComponent<ButtonLinks>();
buttons.RateUsPressed();
buttons.PrivacyPolicyPressed();
