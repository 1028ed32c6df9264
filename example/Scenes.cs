// The game's scenes in build order, each building its objects with their fields wired as the Unity
// editor would.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A scene's build action runs only when Player switches to it, after the previous objects are
/// cleared, so each load makes fresh objects and fresh Start calls.
/// </summary>
static class Scenes
{
    public static void Add()
    {
        // The order here is the build index: MENU 0, CATCHSCORES 1, MATCHSCORES 2, QUIZSCORES 3,
        // LISTS 4, EDITLISTS 5; the loadlevel numbers below and the tests' "Load 1" and
        // "LoadScreenExample 2" depend on it.
        Player.scenes.Add(("MENU", Menu));
        Player.scenes.Add(("CATCHSCORES", () =>
        {
            // The three tables use the same object names Ranks, Names and Scores, so commands and
            // tests find a column by one name whatever table is shown; only the two timed tables
            // add Times.
            var table = Make<HighscoreSceneCatch>("Highscores");
            table.rankText = Make<Text>("Ranks");
            table.namesText = Make<Text>("Names");
            table.scoreText = Make<Text>("Scores");
        }));
        Player.scenes.Add(("MATCHSCORES", () =>
        {
            var table = Make<HighscoreWTimerMT>("Highscores");
            table.rankText = Make<Text>("Ranks");
            table.nameText = Make<Text>("Names");
            table.scoreText = Make<Text>("Scores");
            table.timerText = Make<Text>("Times");
        }));
        Player.scenes.Add(("QUIZSCORES", () =>
        {
            var table = Make<HighscoreWTimerQuiz>("Highscores");
            table.rankText = Make<Text>("Ranks");
            table.nameText = Make<Text>("Names");
            table.scoreText = Make<Text>("Scores");
            table.timerText = Make<Text>("Times");
        }));
        Player.scenes.Add(("LISTS", Lists));
        Player.scenes.Add(("EDITLISTS", EditLists));
    }

    static void Menu()
    {
        Make<MainMenu>("Menu");
        var sound = Make<MuteScript>("SoundButton");
        // The button swaps sprites on its own object's Image, and Show prints the sprite names
        // "volume" and "noVolume".
        sound.gameObject.AddComponent<Image>();
        sound.soundControlButton = sound.gameObject;
        sound.volume = new Sprite { name = "volume" };
        sound.noVolume = new Sprite { name = "noVolume" };
        Make<move>("Banner").x = 400;
        // Numbers are build indices from Add, while the Lists button names its scene instead.
        Make<NextLoad>("CatchScores").loadlevel = 1;
        Make<NoActionScript>("MatchScores").loadlevel = 2;
        Make<loadl>("Lists").next = "LISTS";

        // Panel leaves both panels inactive, so their sliders and texts are inactive through their
        // parent: Show skips them and the frame loop runs no scripts on them until the panel is
        // turned on.
        var loader = Make<LoadLevel>("Loader");
        loader.LoadingScreen = Panel("LoaderPanel");
        loader.slider = Make<Slider>("LoaderSlider", loader.LoadingScreen);
        loader.ProgressText = Make<Text>("LoaderProgress", loader.LoadingScreen);
        var control = Make<LoadingScreenControl>("LoadingControl");
        control.loadingScreenObj = Panel("LoadingPanel");
        control.slider = Make<Slider>("LoadingSlider", control.loadingScreenObj);

        // Each type in the game's assembly whose name ends in OpenLink gets its own object named
        // after the type, so a click names the type and a new such class needs no line here.
        foreach (var type in typeof(AcneOpenLink).Assembly.GetTypes().Where(t => t.Name.EndsWith("OpenLink")))
        {
            new GameObject(type.Name).AddComponent(type);
        }
    }

    /// <summary>A row for each key 2 to 6; "val1" carries the key being edited.</summary>
    static void Lists()
    {
        for (int key = 2; key <= 6; key++)
        {
            // Entry and Key are children of the row, so destroying a row takes them with it.
            var row = Make<deleteholder>("Row" + key);
            row.data = Make<Text>("Entry" + key, row.gameObject);
            row.value1 = Make<Text>("Key" + key, row.gameObject);
            row.value1.text = key.ToString();
        }
    }

    static void EditLists()
    {
        var editor = Make<edit>("Editor");
        editor.data11 = Field("Value");
        editor.data111 = Field("Description");
        // These fields share the two Text children, so setting an InputField's text also changes
        // what they read.
        editor.data = editor.data22 = editor.data11.textComponent;
        editor.data2 = editor.data222 = editor.data111.textComponent;
    }

    /// <summary>
    /// The GameObject constructor adds the object to the scene's roots or under parent, so each
    /// call places it in the scene being built.
    /// </summary>
    static T Make<T>(string name, GameObject parent = null) where T : Component => new GameObject(name, parent).AddComponent<T>();

    static GameObject Panel(string name)
    {
        var panel = new GameObject(name);
        // Only activeSelf is cleared; the panel and its children still appear in Player.objects.
        panel.SetActive(false);
        return panel;
    }

    static InputField Field(string name)
    {
        var field = Make<InputField>(name);
        // Set before any text is given, because the InputField setter writes to this child only
        // when it exists.
        field.textComponent = Make<Text>(name + "Text", field.gameObject);
        return field;
    }
}
