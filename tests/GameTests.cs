// Drives the game through the start's Host, as the program joins the scripts. The scripts share
// static state (Application, PlayerPrefs, oyunmanager), so all tests are in this one class, which
// xunit runs one test at a time; each starts with no saved progress.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Collects everything written to the console, including the ad stubs' requests and OpenURL
    /// lines, so a test can search it through console.ToString().
    /// </summary>
    readonly StringWriter console = new StringWriter();

    public GameTests()
    {
        // xunit builds a new instance for each test, so this runs before every test; with the file
        // gone, PlayerPrefs.GetInt returns 0 for every key, and File.Delete does nothing when the
        // file is absent.
        File.Delete("PlayerPrefs.txt");
        // Console.SetOut is process-wide, so output stays with this test's writer until the next
        // test's constructor replaces it.
        Console.SetOut(console);
    }

    static GameObject Object(Host host, string name)
    {
        // First throws when no object has that name, failing the test; only the current scene's
        // objects are listed, because Host.Build clears the list.
        return host.objects.First(o => o.name == name);
    }

    static string Text(Host host, string name)
    {
        // Single throws unless the object carries exactly one Text component.
        return Object(host, name).components.OfType<Text>().Single().text;
    }

    static Host Level(int level, int hits = 3, float seconds = 60, bool mobileControl = true)
    {
        // Each Run rebuilds the scene when the loaded level name changes, so after these two
        // presses the host is already inside the level, with Start called on its objects.
        var host = new Host(hits, seconds, mobileControl);
        host.Run("playbutton");
        host.Run("levelbutton" + level);
        return host;
    }

    [Fact]
    public void PlayOpensThePicker()
    {
        var host = new Host();
        host.Run("playbutton");
        Assert.Equal("Levels", host.scene);
    }

    [Fact]
    public void AllGamesOpensThePublishersStorePage()
    {
        new Host().Run("allgames");
        Assert.Contains("OpenURL market://search?q=pub:Northwind+Apps", console.ToString());
    }

    [Fact]
    public void MainMenuAsksForBothAdsWhenItStarts()
    {
        new Host();
        Assert.Contains("AdMob: interstitial requested", console.ToString());
        Assert.Contains("StartApp: ad requested", console.ToString());
    }

    [Fact]
    public void BackQuitsWhenNoAdHandlesIt()
    {
        var host = new Host();
        // A frame with no key released must not quit on its own.
        host.Run("frame");
        Assert.False(host.quit);
        // back releases Escape for one frame; the StartApp stub's onBackPressed returns false, so
        // the test expects the game to quit.
        host.Run("back");
        Assert.True(host.quit);
    }

    /// <summary>
    /// No flag and the flag 1 are played through in WinningEachLevelUnlocksTheNextOne.
    /// </summary>
    [Fact]
    public void PickerKeepsEveryLockShownForAFlagOtherThanOne()
    {
        for (var level = 2; level <= 40; level++)
        {
            // Flag 2 for every level, a value that is neither missing nor 1.
            PlayerPrefs.SetInt("Level" + level, 2);
        }
        var host = new Host();
        host.Run("playbutton");
        Assert.False(Object(host, "loadimage").activeSelf);
        for (var level = 2; level <= 40; level++)
        {
            Assert.True(Object(host, "l" + level).activeSelf);
        }
    }

    [Fact]
    public void LevelButtonShowsTheLoadingImageAndLoadsALockedLevel()
    {
        var host = new Host();
        host.Run("playbutton");
        var loadimage = Object(host, "loadimage");
        // Level 7's lock is still shown, since no progress was saved, yet its button still loads
        // scene "7".
        host.Run("levelbutton7");
        Assert.True(loadimage.activeSelf);
        Assert.Equal("7", host.scene);
    }

    [Fact]
    public void PickerGoesBackToTheMainMenu()
    {
        var host = new Host();
        host.Run("playbutton");
        host.Run("menudonbutton");
        Assert.Equal("MainMenu", host.scene);
    }

    [Fact]
    public void HudShowsTimeHitsTargetBulletsAndHealthAndTheTimerRunsDown()
    {
        var host = Level(1, hits: 3, seconds: 60);
        host.Run("hit");
        // The test expects the first one-second frame to still show 60 and the next to show 59, so
        // the shown time trails the frames by one.
        host.Run("frame");
        Assert.Equal("60", Text(host, "zamantex"));
        Assert.Equal(" / 1", Text(host, "vurmatex"));
        Assert.Equal("3", Text(host, "toplamvurmatex"));
        Assert.Equal("30", Text(host, "bulletkactane"));
        Assert.Equal("100", Text(host, "can"));
        host.Run("frame");
        Assert.Equal("59", Text(host, "zamantex"));
    }

    /// <summary>
    /// Plays all 40 levels in turn from the picker: each win shows the win screen, hides the
    /// controls, stops the timer and unlocks exactly the next level, whose lock the picker then
    /// hides; the last level unlocks nothing.
    /// </summary>
    [Fact]
    public void WinningEachLevelUnlocksTheNextOne()
    {
        // A target of 1 means the single hit line below meets each level's target.
        var host = new Host(hits: 1);
        host.Run("playbutton");
        for (var level = 1; level <= 40; level++)
        {
            if (level > 1)
            {
                Assert.False(Object(host, "l" + level).activeSelf);
            }
            if (level < 40)
            {
                Assert.True(Object(host, "l" + (level + 1)).activeSelf);
            }
            host.Run("levelbutton" + level);
            Assert.Equal(level.ToString(), host.scene);
            host.Run("hit");
            // Three one-second frames would take the timer from 60 to 57, but the test expects 59,
            // so the timer stops once the level is won.
            host.Run("frame");
            host.Run("frame");
            host.Run("frame");
            Assert.True(Object(host, "winmenu").activeSelf);
            Assert.False(Object(host, "kontroltuslari").activeSelf);
            Assert.False(Object(host, "failmenu").activeSelf);
            Assert.Equal("59", Text(host, "zamantex"));
            // Winning level 40 writes no Level41 key, so GetInt returns 0.
            Assert.Equal(level < 40 ? 1 : 0, PlayerPrefs.GetInt("Level" + (level + 1)));
            host.Run("menudon");
            // Back in the picker, which is rebuilt from the saved flags, so the next pass checks
            // the lock just unlocked.
            host.Run("playbutton");
        }
    }

    [Theory]
    [InlineData("frame 60", "0")]
    [InlineData("damage 100", "60")]
    public void TimeOutOrNoHealthFailsTheLevelAndUnlocksNothing(string line, string timeShown)
    {
        var host = Level(1, hits: 3, seconds: 60);
        // "frame 60" spends the whole 60 seconds in one frame, so the time shows 0; "damage 100"
        // takes the health from 100 to 0 while the time still shows 60.
        host.Run(line);
        host.Run("frame");
        host.Run("frame");
        Assert.True(Object(host, "failmenu").activeSelf);
        Assert.False(Object(host, "winmenu").activeSelf);
        Assert.False(Object(host, "kontroltuslari").activeSelf);
        Assert.Equal(timeShown, Text(host, "zamantex"));
        Assert.Equal(0, PlayerPrefs.GetInt("Level2"));
    }

    /// <summary>
    /// A target met in the frame where the time runs out, or a frame before health reaches zero,
    /// still wins.
    /// </summary>
    [Theory]
    [InlineData("frame 60", "frame")]
    [InlineData("frame", "damage 100")]
    public void TargetMetJustBeforeTimeOutOrNoHealthStillWins(string first, string second)
    {
        var host = Level(1, hits: 1, seconds: 60);
        // With a target of 1, this hit meets it before the time or the health runs out.
        host.Run("hit");
        host.Run(first);
        host.Run(second);
        host.Run("frame");
        Assert.True(Object(host, "winmenu").activeSelf);
        Assert.False(Object(host, "failmenu").activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("Level2"));
    }

    [Fact]
    public void MinimapShowsAfterOnePressAndHidesAfterTheNext()
    {
        var host = Level(1);
        host.Run("mapbutton");
        host.Run("frame");
        Assert.True(Object(host, "mapcamera").activeSelf);
        host.Run("mapbutton");
        host.Run("frame");
        Assert.False(Object(host, "mapcamera").activeSelf);
    }

    [Fact]
    public void LevelGoesBackToTheMainMenu()
    {
        var host = Level(1);
        host.Run("menudon");
        Assert.Equal("MainMenu", host.scene);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ControlsAreTheOnScreenButtonsOrTheKeyboard(bool mobileControl)
    {
        // Starts from the opposite value, so the final assertion shows that the level wrote the
        // flag rather than the flag keeping its old value.
        InputControl.kontrolsec = !mobileControl;
        var host = Level(1, mobileControl: mobileControl);
        Assert.Equal(mobileControl, Object(host, "Butonlar").activeSelf);
        Assert.Equal(mobileControl, InputControl.kontrolsec);
    }
}
