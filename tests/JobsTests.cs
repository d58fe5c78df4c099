using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that the tests run one at a time: the scripts keep static state and the stand-in writes
// to standard output.
public class JobsTests
{
    /// <summary>
    /// Redirects the console to a fresh writer, runs the action and returns all it wrote. The old
    /// writer is not restored, so any later writes in the same test also land there.
    /// </summary>
    static string Output(Action action)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void OnlyTheFirstGameCoreIsKeptWhileCorePointsAtTheNewest()
    {
        GameCore second = null;
        var output = Output(() =>
        {
            new GameObject("first").AddComponent<GameCore>();
            second = new GameObject("second").AddComponent<GameCore>();
        });
        // Both components wake, but only the first prints DontDestroyOnLoad, while core ends on
        // the second. The expected text assumes "\n" as the newline.
        Assert.Equal("DontDestroyOnLoad(first)\n", output);
        Assert.Same(second, GameCore.core);
    }

    [Fact]
    public void GameRotateAppliesItsFieldOnlyWhenAsked()
    {
        GameRotate rotate = null;
        Assert.Equal("DontDestroyOnLoad(rotate)\n", Output(() => rotate = new GameObject("rotate").AddComponent<GameRotate>()));
        Assert.Same(rotate, GameRotate.core);

        // Starting from AutoRotation lets the next assertion show that setting the field alone
        // leaves the screen unchanged.
        Screen.orientation = ScreenOrientation.AutoRotation;
        rotate.ScreenRotate = GameRotate.State.Portret;
        Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);
        rotate.ChangeScreenRotate();
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
        rotate.ScreenRotate = GameRotate.State.Landscape;
        rotate.ChangeScreenRotate();
        Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
        rotate.ScreenRotate = GameRotate.State.Auto;
        rotate.ChangeScreenRotate();
        Assert.Equal(ScreenOrientation.AutoRotation, Screen.orientation);

        // The static overload applies a state without touching the instance field, which stays
        // Auto.
        GameRotate.ChangeScreenRotate(GameRotate.State.Landscape);
        Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
        Assert.Equal(GameRotate.State.Auto, rotate.ScreenRotate);

        // A raw number cast to State: 3 ends in Landscape here.
        rotate.ScreenRotate = (GameRotate.State)3;
        rotate.ChangeScreenRotate();
        Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
    }

    [Fact]
    public void LaunchUrlHandsTheUrlAndActivityToThePlugin()
    {
        CustomTabs tabs = null;
        var output = Output(() => (tabs = new GameObject("tabs").AddComponent<CustomTabs>()).LaunchURL("https://example.org"));
        // The expected order is the Awake output, then the Load and Run lines, then the Java call
        // with the URL and the current activity.
        Assert.Equal("DontDestroyOnLoad(tabs)\nLoad\nRun\nandlancer.unity.custom.web.TrueWeb.showWebView(https://example.org, "
            + "com.unity3d.player.UnityPlayer.currentActivity)\n", output);
        Assert.Same(tabs, CustomTabs.tabs);
    }

    [Fact]
    public void ThePluginsCallbackReachesCloseWeb()
    {
        var tabs = new GameObject("tabs");
        tabs.AddComponent<CustomTabs>();
        // SendMessage finds CloseWeb whether it is public or private.
        Assert.Equal("pizdec molodec\n", Output(() => tabs.SendMessage("CloseWeb")));
    }

    [Fact]
    public void ModelsPointsAtTheLastToWakeAndCarriesTheServerData()
    {
        // Each Awake overwrites models, so the earlier instance is dropped.
        new GameObject("first").AddComponent<Models>();
        var last = new GameObject("last").AddComponent<Models>();
        Assert.Same(last, Models.models);

        var post = new Models.DataPost("org.example");
        Assert.Equal("org.example", post.package);
        var response = new Models.DataResponse(new Models.Value(1, "https://example.org", true));
        // Built with three arguments, rej is expected to be null.
        Assert.Equal((1, "https://example.org", true, null), (response.value.bid, response.value.adr, response.value.res, response.value.rej));
    }
}
