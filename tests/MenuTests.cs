/*
 * Xunit tests for the menu-side components: the Timer countdown and star rating, the level
 * buttons' lock and stars, and LoadScipt's retry, next level, main menu and quit. They also cover
 * the pause button, volume toggling, the lasting music player, daily hint grants, the solution
 * viewer, the splash screen and Android text sharing. Most state lives in GlobelValue, PlayerPrefs
 * and the Admanager.Instance counters. Each test therefore loads a level first and reads those
 * shared values back, noting counters before acting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    /// <summary>
    /// The two animators passed in are the ones the tests later read as timer.Gameoanim and
    /// timer.Dark.
    /// </summary>
    static Timer Clock()
    {
        return Host.Clock(Host.Add<Animator>("GameOver"), Host.Add<Animator>("Dark"));
    }

    [Fact]
    public void ClockCountsDownInWholeSecondsAndEndsTheGameAtZero()
    {
        Host.Load(2);
        Timer timer = Clock();
        Host.Start();
        Assert.False(timer.Imageobj.activeSelf);
        // A 1.4 second frame leaves 178.6 seconds, which is shown as 179.
        Host.Frame(1.4f);
        Assert.Equal("179", timer.Timerview.text);
        Assert.True(timer.Imageobj.activeSelf);
        // A further 179 one-second frames pass the remaining 178.6, and the display stops at 0
        // rather than going negative.
        Host.Frames(179, 1f);
        Assert.Equal("0", timer.Timerview.text);
        Assert.Contains("GameOver", timer.Gameoanim.triggers);
        Assert.Contains("End", timer.Dark.triggers);
    }

    /// <summary>
    /// Stars fall as spent time rises. Of 180 seconds, 10 spent leaves 170 for three stars, 70
    /// leaves 110 for two and 130 leaves 50 for one.
    /// </summary>
    [Theory]
    [InlineData(130f, "OneStar", 1f)]
    [InlineData(70f, "TwoStar", 2f)]
    [InlineData(10f, "ThreeStar", 3f)]
    public void ClearPlaysAndSavesStarsByTheTimeLeft(float spent, string stars, float saved)
    {
        Host.Load(4);
        Timer timer = Clock();
        Host.Start();
        Host.Frame(spent);
        // Setting OverorClear and running a zero-length frame rates the clear without spending
        // more time.
        GlobelValue.OverorClear = true;
        Host.Frame(0);
        Assert.Equal(new[] { stars }, timer.staranim.triggers.ToArray());
        Assert.Equal(saved, PlayerPrefs.GetFloat("ToTStar4"));
    }

    [Fact]
    public void ASlowerClearNeverLowersTheSavedStars()
    {
        Host.Load(4);
        // A saved best of 3 must survive a one-star clear, so saving keeps the higher value.
        PlayerPrefs.SetFloat("ToTStar4", 3);
        Clock();
        Host.Start();
        Host.Frame(130f);
        GlobelValue.OverorClear = true;
        Host.Frame(0);
        Assert.Equal(3f, PlayerPrefs.GetFloat("ToTStar4"));
    }

    /// <summary>
    /// With nothing saved, the button must still create ToTStar7 and show the lock. StarN is
    /// expected active when fewer than N stars are saved, so a saved 2 leaves only Star3 on.
    /// </summary>
    [Theory]
    [InlineData(0, true, 0)]
    [InlineData(1, false, 1)]
    [InlineData(2, false, 2)]
    [InlineData(3, false, 3)]
    public void LevelButtonShowsItsLockAndStars(int saved, bool locked, int starsEarned)
    {
        Host.Load(0);
        if (saved > 0)
        {
            PlayerPrefs.SetFloat("ToTStar7", saved);
        }
        DisEn button = Host.Add<DisEn>("Level7Button");
        button.number = 7;
        button.lockbutton = Host.Object("Lock");
        button.star1 = Host.Object("Star1");
        button.star2 = Host.Object("Star2");
        button.star3 = Host.Object("Star3");
        Host.Start();
        Host.Frame();
        Assert.True(PlayerPrefs.HasKey("ToTStar7"));
        Assert.Equal(locked, button.lockbutton.activeSelf);
        Assert.Equal(new[] { starsEarned < 1, starsEarned < 2, starsEarned < 3 },
            new[] { button.star1.activeSelf, button.star2.activeSelf, button.star3.activeSelf });
    }

    [Fact]
    public void RetryPlaysAnAdAndRestartsTheLevelFromItsStart()
    {
        Host.Load(5);
        // Boarding two bags first leaves coast, counts and lists changed, so Retry is shown to
        // reset them.
        new BoatScene("Thief1", "Thief2", "Thief3", "Moneybag1", "Moneybag2", "Moneybag3").Play("Moneybag1+Moneybag2");
        LoadScipt menu = Host.Add<LoadScipt>("Menu");
        int ads = Admanager.Instance.videosAsked;
        menu.Retry();
        Assert.Equal(ads + 1, Admanager.Instance.videosAsked);
        Assert.Equal(5, Application.loadedLevel);
        // Retry reloads level 5 itself, and nothing built before the reload is left in the scene.
        Assert.Empty(SceneManager.objects);
        Assert.Equal("West", GlobelValue.coastname);
        Assert.Equal(0, GlobelValue.Eastcoast);
        Assert.Empty(GlobelValue.westcoastobject);
        Assert.Empty(GlobelValue.eastcoastobject);
        Assert.Empty(GlobelValue.westcoastvalobject);
        Assert.Equal(180f, GlobelValue.Timeview);
    }

    /// <summary>
    /// Index 15 named Level1 goes to 1, 14 returns to the menu at 0, and a plain index such as 6
    /// moves to 7. Eastcoast is reset to 0 except when the next level is the menu.
    /// </summary>
    [Theory]
    [InlineData(15, "Level1", 1)]
    [InlineData(14, null, 0)]
    [InlineData(6, null, 7)]
    public void NextLevelFollowsTheBuildOrder(int from, string sceneName, int to)
    {
        Host.Load(from, sceneName);
        GlobelValue.Eastcoast = 4;
        Host.Add<LoadScipt>("Menu").NextLevel();
        Assert.Equal(to, Application.loadedLevel);
        Assert.Equal(to == 0 ? 4 : 0, GlobelValue.Eastcoast);
    }

    [Fact]
    public void MainMenuHidesTheBannerAndQuitAsksToQuit()
    {
        Host.Load(9);
        GlobelValue.totalTime = 12;
        LoadScipt menu = Host.Add<LoadScipt>("Menu");
        // bannerHides counts banner hide requests, so Mainmenu must hide the banner exactly once.
        int hides = Admanager.Instance.bannerHides;
        menu.Mainmenu(0);
        Assert.Equal(hides + 1, Admanager.Instance.bannerHides);
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal(0, GlobelValue.totalTime);
        menu.Confirmquit();
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void PauseStopsTheClockUntilResumed()
    {
        Host.Load(3);
        Timer timer = Clock();
        PauseButton pause = Host.Add<PauseButton>("PauseButton");
        pause.Pause = Host.Add<Animator>("PauseAnim");
        pause.PauseMenu = Host.Object("PauseMenu");
        Host.Start();
        Host.Frame();
        Assert.False(pause.PauseMenu.activeSelf);
        Host.Tap(pause.PauseMenuView);
        string shown = timer.Timerview.text;
        // While paused, twenty one-second frames leave the shown time unchanged.
        Host.Frames(20, 1f);
        Assert.True(pause.PauseMenu.activeSelf);
        Assert.Equal(shown, timer.Timerview.text);
        Host.Tap(pause.PauseMenuOut);
        // The menu hides only after later frames, not at the PauseOut tap itself.
        Assert.True(pause.PauseMenu.activeSelf);
        Host.Frames(10);
        Assert.False(pause.PauseMenu.activeSelf);
        Assert.Equal("179", timer.Timerview.text);
        Assert.Equal(new[] { "Pause", "PauseOut" }, pause.Pause.triggers.ToArray());
    }

    [Fact]
    public void MuteAndUnmuteSwapTheButtonsAndSetTheMusicVolume()
    {
        Host.Load(0);
        // The second argument is the AudioPlayer tag that the duplicate check later finds copies
        // by.
        AudioManager music = Host.Add<AudioManager>("Music", "AudioPlayer");
        music.aud = music.gameObject.AddComponent<AudioSource>();
        Volume volume = Host.Add<Volume>("Sound");
        volume.buton = Host.Object("SoundOn");
        volume.butoff = Host.Object("SoundOff");
        Host.Start();
        Host.Tap(volume.Mute);
        Assert.Equal(0f, PlayerPrefs.GetFloat("SystemVol"));
        Assert.Equal(0f, music.aud.volume);
        Assert.Equal(new[] { false, true }, new[] { volume.buton.activeSelf, volume.butoff.activeSelf });
        Host.Tap(volume.Unmute);
        Assert.Equal(1f, music.aud.volume);
        Assert.Equal(new[] { true, false }, new[] { volume.buton.activeSelf, volume.butoff.activeSelf });
    }

    [Fact]
    public void MusicOutlivesASceneLoadAndASecondCopyRemovesItself()
    {
        Host.Load(0);
        AudioManager music = Host.Add<AudioManager>("Music", "AudioPlayer");
        Host.Start();
        // The first music object must stay through a scene load. A second AudioManager started
        // afterwards removes its own object, leaving one AudioPlayer.
        SceneManager.LoadScene(1);
        Assert.Contains(music.gameObject, SceneManager.objects);
        AudioManager copy = Host.Add<AudioManager>("Music", "AudioPlayer");
        Host.Start();
        Assert.DoesNotContain(copy.gameObject, SceneManager.objects);
        Assert.Single(GameObject.FindGameObjectsWithTag("AudioPlayer"));
    }

    [Fact]
    public void DailyHintsGrantThreeThenOneANewDay()
    {
        Host.Load(0);
        // The first launch grants 3 hints and a second launch on the same day adds none.
        // Backdating LastLoginDate by one day makes the next launch add 1, giving 4.
        Launch();
        Assert.Equal(3f, PlayerPrefs.GetFloat("PlayerSolutionc"));
        Launch();
        Assert.Equal(3f, PlayerPrefs.GetFloat("PlayerSolutionc"));
        PlayerPrefs.SetString("LastLoginDate", System.DateTime.Now.AddDays(-1).ToString("yyyy/MM/dd"));
        Launch();
        Assert.Equal(4f, PlayerPrefs.GetFloat("PlayerSolutionc"));
    }

    /// <summary>
    /// Reloads scene 0 and starts a new DateandTime, standing in for a fresh app launch.
    /// </summary>
    static void Launch()
    {
        SceneManager.LoadScene(0);
        Host.Add<DateandTime>("Daily");
        Host.Start();
    }

    [Fact]
    public void ViewingASolutionSpendsAViewUntilNoneAreLeft()
    {
        Host.Load(6);
        confirmsolution hint = Host.Add<confirmsolution>("Hint");
        hint.solutionPan = Host.Object("Solution");
        hint.warningmenu = Host.Object("Warning");
        hint.Solutioncounto = Host.Object("NoViewsLeft");
        hint.solutionPan.SetActive(false);
        hint.Solutioncounto.SetActive(false);
        viewcount label = Host.Add<viewcount>("ViewCount");
        label.counttext = Host.Add<Text>("ViewCountText");
        Host.Start();
        // Three views are allowed. After the first the label reads 2, after the third the no-views
        // panel is still hidden, and the fourth tap shows that panel instead of the solution.
        // Every tap, including the refused fourth, asks for one video ad.
        int ads = Admanager.Instance.videosAsked;
        Host.Tap(hint.Checksolutioncount);
        Assert.True(hint.solutionPan.activeSelf);
        Assert.False(hint.warningmenu.activeSelf);
        Assert.Equal("2", label.counttext.text);
        Host.Tap(hint.Checksolutioncount);
        Host.Tap(hint.Checksolutioncount);
        Assert.False(hint.Solutioncounto.activeSelf);
        Host.Tap(hint.Checksolutioncount);
        Assert.False(hint.solutionPan.activeSelf);
        Assert.True(hint.Solutioncounto.activeSelf);
        Assert.Equal("0", label.counttext.text);
        Assert.Equal(ads + 4, Admanager.Instance.videosAsked);
    }

    [Fact]
    public void SplashShowsOnTheFirstStartOnly()
    {
        Host.Load(0);
        ShowBanner splash = Host.Add<ShowBanner>("Splash");
        splash.splashscreen = Host.Object("SplashImage");
        Host.Start();
        // The splash is up at 1 second and gone by 1.2, and a second start in the same run never
        // shows it.
        Host.Frame(1f);
        Assert.True(splash.splashscreen.activeSelf);
        Host.Frame(0.2f);
        Assert.False(splash.splashscreen.activeSelf);
        SceneManager.LoadScene(0);
        splash = Host.Add<ShowBanner>("Splash");
        splash.splashscreen = Host.Object("SplashImage");
        Host.Start();
        Assert.False(splash.splashscreen.activeSelf);
    }

    [Fact]
    public void ShareOpensAChooserWithThePlainTextIntent()
    {
        Host.Load(0);
        ShareAndRate share = Host.Add<ShareAndRate>("Share");
        Host.Start();
        Host.Frame();
        AndroidJavaObject activity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        // Started intents are appended to currentActivity's started list, so the chooser is read
        // at the first index past those already there.
        int before = activity.started.Count;
        Host.Tap(share.OnAndroidTextSharingClick);
        AndroidJavaObject chooser = activity.started[before];
        Assert.Equal("android.intent.action.CHOOSER", chooser.action);
        Assert.Equal("Share Via", chooser.extras["android.intent.extra.TITLE"]);
        AndroidJavaObject intent = (AndroidJavaObject)chooser.extras["android.intent.extra.INTENT"];
        Assert.Equal("android.intent.action.SEND", intent.action);
        Assert.Equal("text/plain", intent.type);
        Assert.Equal("This Game is Owsome", intent.extras["android.intent.extra.SUBJECT"]);
        Assert.StartsWith("What an", (string)intent.extras["android.intent.extra.TEXT"]);
    }
}
