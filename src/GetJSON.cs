/*
 * Downloads remote ad settings for the Android app and serves them to the rest of the game from
 * one persistent instance. Start fetches redes.json for the list of network names, then a JSON
 * file named after the app version for per-network cascades, timing, a review flag and lists of
 * banner and interstitial pages. A scene change retries the whole sequence while either document
 * is still unparsed. The getters assume the downloads have finished; getBanner and getInterstitial
 * index into the parsed document and rotate through its entries.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;
using UnityEngine.SceneManagement;

public class GetJSON : MonoBehaviour
{
    private string AndroidAppID = CommonADS.ANDROIDAppID;
    private string AndroidAppVersion = CommonADS.ANDROIDAppVersion;

    private string URL_BASE = "https://apps.example/publi/";
    private string urlRedes;
    private string urlPubli;
    private int numBanners;
    private int numInters;
    private int bannerActual;
    private int interActual;
    private int numRedes;

    private string[] redes;
    private string cascadaBannerSTR;
    private string cascadaInterSTR;
    private int[] cascadaBanner;
    private int[] cascadaInter;
    private int segundos_inters;
    private int is_in_review;

    private JSONNode myJSON;
    private JSONNode redesJSON;

    /// <summary>
    /// Points to the first GetJSON to wake; any later copy destroys its own object.
    /// </summary>
    public static GetJSON instance = null;


    void Awake()
    {
        if (instance == null) {
            instance = this;
        } else if (instance != this) {
            // A duplicate destroys its object and stops here, so it never subscribes to scene changes.
            Destroy (this.gameObject);
            return;
        }
        // Keeps the downloaded settings alive across scene loads.
        DontDestroyOnLoad(this.gameObject);

        SceneManager.activeSceneChanged += OnSceneChanged;
    }

    void OnSceneChanged(Scene a, Scene b)
    {
        if (myJSON == null || redesJSON == null) {
            // Starting the coroutine by name reruns Start from its first download.
            StartCoroutine("Start");
        }
    }


    // Use this for initialization
    IEnumerator Start()
    {
        WWW www;

            urlRedes = URL_BASE + "appinfo/" + AndroidAppID + "/redes.json";
        

        www = new WWW(urlRedes);
        yield return www;

        redesJSON = JSONNode.Parse(www.text);
        numRedes = redesJSON["redes"].Count;

        redes = new string[numRedes];
        for (var j = 0; j < numRedes; j++)
        {
            // Entries are looked up by the string keys "0", "1" and so on, in order.
            redes[j] = redesJSON["redes"][j.ToString()];
        }

       
            urlPubli = URL_BASE + "appinfo/" + AndroidAppID + "/"+AndroidAppVersion+".json";
        

        var wwwContent = new WWW(urlPubli);

        yield return wwwContent;

        myJSON = JSONNode.Parse(wwwContent.text);

        cascadaBanner = new int[numRedes];
        cascadaBannerSTR = myJSON["cadenaBanner"];
        for (var j = 0; j < numRedes; j++)
        {
            // Each character of cadenaBanner is one digit for one network, so "201" with three
            // networks gives {2, 0, 1}; the string needs at least numRedes characters.
            cascadaBanner[j] = int.Parse(cascadaBannerSTR[j].ToString());
        }

        cascadaInter = new int[numRedes];
        cascadaInterSTR = myJSON["cadenaInter"];
        for (var j = 0; j < numRedes; j++)
        {
            cascadaInter[j] = int.Parse(cascadaInterSTR[j].ToString());
        }

        // An object named "Music" stops after the cascades, leaving the timing, review flag and
        // rotation fields at 0.
        if (gameObject.name != "Music")
        {
            Debug.Log("TIEMPO ENTRE INTERS: " + CommonADS.tiempoEntreInters);

            // The downloaded value is scaled by 10, so tiempo_inter 6 makes getSegundosInters
            // return 60.
            segundos_inters = (int)myJSON["tiempo_inter"] * 10;
            Debug.Log("SEGUNDOS INTERS: " + segundos_inters);

        
            is_in_review = (int)myJSON["is_in_review"];
            Debug.Log("IS IN REVIEW: " + is_in_review);

            numBanners = myJSON["banners"].Count;
            Debug.Log("NUM BANNERS: " + numBanners);

            numInters = myJSON["inters"].Count;
            Debug.Log("NUM INTERS: " + numInters);

            // The integer Random.Range excludes its upper bound, giving 1 to 99; values 1 to 49
            // start banners at a random entry and interstitials at 0, and the rest do the reverse.
            int aleatorio = Random.Range(1, 100);

            if (aleatorio < 50)
            {
                // Returns 0 to numBanners - 1, or 0 when there are no banners.
                bannerActual = Random.Range(0, numBanners);

                interActual = 0;
            }
            else {
                interActual = Random.Range(0, numInters);

                bannerActual = 0;
            }
        }
    }
    /// <summary>
    /// Returns the full page URL of the current interstitial and advances the index; with three
    /// entries and the index at 2 it returns entry "2" and the index goes back to 0.
    /// </summary>
    public string getInterstitial()
    {
        // Rotation wraps to 0 after the last entry; with no entries the index stays at 0.
        var texto = (string)myJSON["inters"][interActual.ToString()];
        interActual++;
        if (interActual >= numInters)
        {
            interActual = 0;
        }
        texto = URL_BASE + "htmls/" + texto;
        return texto;
    }
    public string getBanner()
    {
        // Same rotation as getInterstitial, over the banners list.
        var texto = (string)myJSON["banners"][bannerActual.ToString()];
        bannerActual++;
        if (bannerActual >= numBanners)
        {
            bannerActual = 0;
        }
        texto = URL_BASE + "htmls/" + texto;
        return texto;
    }

    public int getNumRedes()
    {
        return numRedes;
    }
    public int[] getCascadaBanner()
    {
        // Returns the stored array itself, so a caller that changes its elements changes the
        // cascade every other caller sees.
        return cascadaBanner;
    }
    public int[] getCascadaInter()
    {
        return cascadaInter;
    }
    public string[] getRedesNombres()
    {
        return redes;
    }
    public int getSegundosInters()
    {
        return segundos_inters;
    }
    public bool getIsInReview()
    {
        // Only the value 1 counts as in review; 0 or any other number returns false.
        if (is_in_review == 1)
        {
            return true;
        }
        else {
            return false;
        }
    }
}
