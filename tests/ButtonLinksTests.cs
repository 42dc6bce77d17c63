/*
 * Checks, through captured standard output, that the two buttons open the Android store URL and
 * then the Android privacy policy URL.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ButtonLinksTests
{
    [Fact]
    public void ButtonsOpenTheStoreAndPrivacyUrls()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        var buttons = new GameObject("Buttons").AddComponent<ButtonLinks>();
        buttons.RateUsPressed();
        buttons.PrivacyPolicyPressed();
        // Carriage returns are dropped so the check holds wherever lines end with them.
        Assert.Equal("OpenURL: " + CommonADS.ANDROIDUrl + "\nOpenURL: " + CommonADS.ANDROIDPrivacyPolicy + "\n",
            output.ToString().Replace("\r", ""));
    }
}
