/*
 * Runs the example program in-process with the given steps and checks its captured console output,
 * plus one JSON mapping.
 */
using System;
using Newtonsoft.Json;
using Xunit;

public class MenuTests
{
    static string Run(params string[] steps)
    {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        // The collection expression passes steps as the single args argument instead of spreading
        // it into separate parameters.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [steps]);
        return output.ToString();
    }

    [Fact]
    public void MainMenuShowsTheSmallAdFromItsSecondOpening()
    {
        string output = Run("Settings", "MainMenu");
        // Equal first and last positions, together with the check below that finds it, mean
        // "small" appears exactly once.
        Assert.Equal(output.IndexOf("small"), output.LastIndexOf("small"));
        Assert.Contains("banner hidden\nSettings: Coins,Setting;", output);
        Assert.Contains("small CP shown\nMainMenu: MainMenu,Coins; Boy;", output);
    }

    [Fact]
    public void ButtonsOpenTheirMenusInPlaceOfTheMainMenuAndTheirLinks()
    {
        Assert.Contains("CharacterSelection: Coins,CharacterSelection; Boy; 0.00 0.00 0.00 0.00\nSound: Tap\nOpening https://twitter.com/examplestudio",
            Run("CharacterSelection", "Twitter"));
    }

    [Fact]
    public void StarBarsFillPerLevelAndLeaveOtherCounts()
    {
        // "3210" and later "5003" both set levels 0 to 3, so the last log expects the counts 5, 0,
        // 0, 3 as fills 1.00 0.00 0.00 1.00.
        string output = Run("3210", "Play", "5003", "MainMenu", "LevelSelection");
        Assert.Contains("Play: Coins,LevelSelection; Boy; 1.00 0.67 0.34 0.00", output);
        Assert.Contains("0.00\nAd: large CP hidden", output);
        Assert.EndsWith("1.00 0.00 0.00 1.00\n", output);
    }

    [Fact]
    public void GeoReplyPutsQueryIntoIpAddress()
    {
        Assert.Equal("192.0.2.7", JsonConvert.DeserializeObject<GeoData>("{\"query\":\"192.0.2.7\"}").IpAddress);
    }
}
