using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// GetJSON.instance and the WWW_ROOT setting are shared by all tests.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GetJSONTests
{
    private const string Pages = "https://apps.example/publi/htmls/";
    private readonly string root = Directory.CreateTempSubdirectory().FullName;

    public GetJSONTests()
    {
        Environment.SetEnvironmentVariable("WWW_ROOT", root);
        // Cleared so that no instance left by an earlier test carries over.
        GetJSON.instance = null;
    }

    private void Serve(string redes = "[\"admob\", \"facebook\", \"unity\"]")
    {
        var folder = Directory.CreateDirectory(Path.Combine(root, "publi/appinfo", CommonADS.ANDROIDAppID)).FullName;
        File.WriteAllText(Path.Combine(folder, "redes.json"), "{\"redes\": " + redes + "}");
        // The settings file is named after the app version. A tiempo_inter of 6 is expected back
        // as 60 seconds.
        File.WriteAllText(Path.Combine(folder, CommonADS.ANDROIDAppVersion + ".json"),
            "{\"cadenaBanner\": \"312\", \"cadenaInter\": \"021\", \"tiempo_inter\": 6, \"is_in_review\": 1," +
            " \"banners\": [\"b0\", \"b1\", \"b2\"], \"inters\": [\"i0\", \"i1\"]}");
    }

    private static GetJSON Add(string name = "GetJSON")
    {
        return new GameObject(name).AddComponent<GetJSON>();
    }

    [Fact]
    public void LoadsNetworksAndSettings()
    {
        Serve();
        var ads = Add();
        Assert.Same(ads, GetJSON.instance);
        Assert.Equal(3, ads.getNumRedes());
        Assert.Equal(new[] { "admob", "facebook", "unity" }, ads.getRedesNombres());
        // Each digit of the text "312" becomes one cascade entry.
        Assert.Equal(new[] { 3, 1, 2 }, ads.getCascadaBanner());
        Assert.Equal(new[] { 0, 2, 1 }, ads.getCascadaInter());
        Assert.Equal(60, ads.getSegundosInters());
        Assert.True(ads.getIsInReview());
    }

    [Fact]
    public void RotatesPagesFromTheRandomStartAndWraps()
    {
        Serve();
        var ads = Add();
        string[] banners = { "b0", "b1", "b2" }, inters = { "i0", "i1" };
        // The first page is picked at random, so later pages are checked from its index. Starting
        // at b2, the next three banners are b0, b1 and b2.
        var firstBanner = Array.IndexOf(banners, ads.getBanner().Replace(Pages, ""));
        var firstInter = Array.IndexOf(inters, ads.getInterstitial().Replace(Pages, ""));
        Assert.True(firstBanner >= 0 && firstInter >= 0);
        for (var k = 1; k <= 3; k++)
        {
            Assert.Equal(Pages + banners[(firstBanner + k) % 3], ads.getBanner());
            Assert.Equal(Pages + inters[(firstInter + k) % 2], ads.getInterstitial());
        }
    }

    [Fact]
    public void RetriesOnSceneChangeUntilLoaded()
    {
        // Nothing is served yet, so the download gives empty text and no settings load.
        var ads = Add();
        var duplicate = Add();
        Assert.Null(ads.getRedesNombres());
        Serve();
        SceneManager.LoadScene("Menu");
        Assert.Equal(60, ads.getSegundosInters());
        // The destroyed duplicate no longer listens to scene changes.
        Assert.Null(duplicate.getRedesNombres());
        // A different list is served, yet three networks remain, so loaded settings aren't fetched
        // again.
        Serve("[\"other\"]");
        SceneManager.LoadScene("Game");
        Assert.Equal(3, ads.getRedesNombres().Length);
    }

    [Fact]
    public void MusicReadsOnlyNetworksAndCascadesAndASecondKeepsTheFirstInstance()
    {
        Serve();
        var music = Add("Music");
        var second = Add();
        Assert.Same(music, GetJSON.instance);
        Assert.Equal(new[] { 0, 2, 1 }, music.getCascadaInter());
        // The one named Music reads only networks and cascades, so seconds stay 0.
        Assert.Equal(0, music.getSegundosInters());
        Assert.False(music.getIsInReview());
        Assert.Equal(60, second.getSegundosInters());
    }
}
