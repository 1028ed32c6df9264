/*
 * Tests drive the game as a user would, through Program.Start and Program.Run, then read
 * Player.objects, PlayerPrefs and the captured console. The constructor gives each test an empty
 * prefs file, an unpaused listener and its own output writer, and Dispose deletes the file. Prefs
 * are seeded before the scene that shows them loads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The jobs of ../shared/jobs.md, played through the start's scenes and commands. The stand-in's state
/// is static, like Unity's, so the tests of this one class run one at a time.
/// </summary>
public class JobTests : IDisposable
{
    readonly StringWriter output = new StringWriter();

    public JobTests()
    {
        // Setting FilePath drops the cached dictionary, so nothing from a previous test's file is
        // read; the new temporary file is empty.
        PlayerPrefs.FilePath = Path.GetTempFileName();
        // This flag is static and the mute test leaves it true.
        AudioListener.pause = false;
        Console.SetOut(output);
    }

    public void Dispose()
    {
        File.Delete(PlayerPrefs.FilePath);
    }

    /// <summary>
    /// Start loads scene 0 and plays its first frame; the scene list and sceneLoaded printer are
    /// added only once per process, so "scene" lines are never doubled.
    /// </summary>
    static void Play(params string[] commands)
    {
        Program.Start();
        foreach (var command in commands) Program.Run(command);
    }

    /// <summary>
    /// Unlike Program's Find this ignores activity and prints nothing; null ends the loading-panel
    /// loop.
    /// </summary>
    static GameObject Find(string name) => Player.objects.FirstOrDefault(g => g.name == name);

    static string Shown(string name) => Find(name).GetComponent<Text>().text;

    [Fact]
    public void CatchTableShowsHighestScoresFirst()
    {
        PlayerPrefs.SetString("highscores-catch", "ann:5:30;bob:9:10;cy:7:0");
        Play("click CatchScores Next");
        // Sorted by the second field, highest first: bob 9, cy 7, ann 5.
        Assert.Equal("1\n2\n3\n", Shown("Ranks"));
        Assert.Equal("bob\ncy\nann\n", Shown("Names"));
        Assert.Equal("9\n7\n5\n", Shown("Scores"));
    }

    [Fact]
    public void CatchTableIsEmptyWithoutScoresAndKeepsTenAtMost()
    {
        Play("load CATCHSCORES");
        Assert.Equal("", Shown("Names"));

        // Eleven entries, p1 to p11 scoring 1 to 11, plus a trailing ";"; ten rows remain, p11
        // first, and p1 is dropped. "p1\n" cannot match p10 or p11.
        PlayerPrefs.SetString("highscores-catch", string.Join(";", Enumerable.Range(1, 11).Select(i => "p" + i + ":" + i + ":0")) + ";");
        Program.Run("load CATCHSCORES");
        Assert.Equal(10, Shown("Ranks").Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
        Assert.StartsWith("p11\n", Shown("Names"));
        Assert.DoesNotContain("p1\n", Shown("Names"));
    }

    [Fact]
    public void MatchTableShowsTimeLeft()
    {
        // The expected times are checked as given, not derived here.
        PlayerPrefs.SetString("highscores-match", "ann:5:45;bob:9:120");
        Play("click MatchScores OnClick");
        Assert.Equal("bob\nann\n", Shown("Names"));
        Assert.Equal("2:00\n1:15\n", Shown("Times"));
    }

    [Fact]
    public void QuizTableShowsAndPrintsTimes()
    {
        PlayerPrefs.SetString("highscores-quiz", "ann:5:45");
        Play("load QUIZSCORES");
        Assert.Equal("1:15\n", Shown("Times"));
        Assert.Contains("ann 45\n", output.ToString());
    }

    [Fact]
    public void SoundButtonMutesAndKeepsItsStateAcrossScenes()
    {
        Play("click SoundButton SoundControl");
        Assert.True(AudioListener.pause);
        Assert.Equal("0", PlayerPrefs.GetString("sound"));
        // Reloading the menu checks that the muted sprite comes back from the saved "sound" value.
        Program.Run("load MENU");
        Assert.Equal("noVolume", Find("SoundButton").GetComponent<Image>().sprite.name);

        Program.Run("click SoundButton SoundControl");
        Assert.False(AudioListener.pause);
        Assert.Equal("1", PlayerPrefs.GetString("sound"));
        Assert.Equal("volume", Find("SoundButton").GetComponent<Image>().sprite.name);
    }

    [Fact]
    public void LoaderShowsPercentThenOpensTheScene()
    {
        // Zero first, so 1 afterwards shows the click set it.
        Time.timeScale = 0f;
        Play("click Loader Load 1");
        Assert.True(Find("LoaderPanel").activeSelf);
        Assert.Equal(1f, Time.timeScale);
        // Progress rises 0.3 a frame to 0.9, after the click frame and two more; the next frame
        // sees 0.9 and switches scenes in that frame.
        Program.Run("frames 2");
        Assert.Equal(1f, Find("LoaderSlider").GetComponent<Slider>().value);
        Assert.Equal("100%", Shown("LoaderProgress"));
        Program.Run("frames 1");
        Assert.EndsWith("scene CATCHSCORES\n", output.ToString());
    }

    [Fact]
    public void LoadingPanelHoldsTheSceneAndFillsTheBarBeforeItOpens()
    {
        Play("click LoadingControl LoadScreenExample 2");
        var values = new List<float>();
        while (Find("LoadingSlider") != null)
        {
            values.Add(Find("LoadingSlider").GetComponent<Slider>().value);
            Program.Run("frames 1");
        }
        // One value per frame until the switch clears the panel's objects.
        Assert.Equal(new[] { 0.3f, 0.6f, 1f }, values);
        Assert.EndsWith("scene MATCHSCORES\n", output.ToString());
    }

    [Fact]
    public void ListsButtonOpensTheSceneByName()
    {
        Play("click Lists On1");
        Assert.EndsWith("scene LISTS\n", output.ToString());
    }

    [Fact]
    public void MainMenuResumesTime()
    {
        Time.timeScale = 0f;
        Play();
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void ReferenceButtonOpensItsArticle()
    {
        Play("click AcneOpenLink OpenReference");
        Assert.Contains("OpenURL https://kidshealth.org/en/kids/acne.html\n", output.ToString());
    }

    [Fact]
    public void BannerScrollsAndWrapsAtMax()
    {
        Play();
        var banner = Find("Banner").GetComponent<RectTransform>();
        Assert.Equal(400f, banner.anchoredPosition.x);
        Program.Run("frames 2");
        Assert.Equal(-2000f, banner.anchoredPosition.x);
    }

    [Fact]
    public void ListShowsSavedEntriesOnly()
    {
        PlayerPrefs.SetString("val2", "milk");
        PlayerPrefs.SetString("val4", "eggs");
        Play("load LISTS");
        // Objects list in tree order, each row followed by its children; keys 3, 5 and 6 have no
        // saved entry.
        Assert.Equal(new[] { "Row2", "Entry2", "Key2", "Row4", "Entry4", "Key4" }, Player.objects.Select(g => g.name));
        Assert.Equal("eggs", Shown("Entry4"));
    }

    [Fact]
    public void DeleteBlanksTheEntryAndRemovesItsRow()
    {
        PlayerPrefs.SetString("val2", "milk");
        PlayerPrefs.SetString("des2", "two litres");
        PlayerPrefs.SetString("dat2", "monday");
        Play("load LISTS", "click Row2 Update1");
        Assert.EndsWith("scene LISTS\n", output.ToString());
        Assert.Null(Find("Row2"));
        // The default "kept" would come back for a missing key, so "" proves each key was written
        // empty.
        Assert.Equal("", PlayerPrefs.GetString("val2", "kept"));
        Assert.Equal("", PlayerPrefs.GetString("des2", "kept"));
        Assert.Equal("", PlayerPrefs.GetString("dat2", "kept"));
    }

    [Fact]
    public void EditShowsTheEntrySavesTypedTextsAndRefusesAnEmptyField()
    {
        PlayerPrefs.SetString("val4", "eggs");
        PlayerPrefs.SetString("des4", "a dozen");
        Play("load LISTS", "click Row4 Update2");
        Assert.Equal("4", PlayerPrefs.GetString("val1"));
        Assert.Equal("eggs", Find("Value").GetComponent<InputField>().text);
        Assert.Equal("a dozen", Find("Description").GetComponent<InputField>().text);

        // Run splits the line at most three ways, so the typed text is empty; the click stays on
        // EDITLISTS and val4 keeps "eggs".
        Program.Run("type Value ");
        Program.Run("click Editor Update1");
        Assert.EndsWith("scene EDITLISTS\n", output.ToString());
        Assert.Equal("eggs", PlayerPrefs.GetString("val4"));

        // Only Value is retyped, so des4 keeps its text.
        Program.Run("type Value bread");
        Program.Run("click Editor Update1");
        Assert.Equal("bread", Shown("Entry4"));
        Assert.Equal("a dozen", PlayerPrefs.GetString("des4"));
    }

    [Fact]
    public void MistypedObjectPrintsALineAndPlayGoesOn()
    {
        // The mistyped click prints one line and stops; the next command still runs.
        Play("click Bannr Update", "load LISTS");
        Assert.EndsWith("scene MENU\nno object Bannr\nscene LISTS\n", output.ToString());
    }
}
