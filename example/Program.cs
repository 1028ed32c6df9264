// The start: it does the host's part for the game's scripts on the Unity stand-in. It fills the scene
// list, builds each scene's objects with their fields wired as the Unity editor would, starts at scene 0
// and plays the commands read from standard input, one a line.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null) Run(line);
    }

    /// <summary>Fills the scene list once, then opens scene 0.</summary>
    public static void Start()
    {
        if (Player.scenes.Count == 0)
        {
            Scenes.Add();
            Player.sceneLoaded += name => Console.WriteLine("scene " + name);
        }
        SceneManager.LoadScene(0);
        Player.Frame();
    }

    public static void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 2 && words[0] == "load") Load(words[1]);
        else if ((words.Length == 3 || words.Length == 4) && words[0] == "click") Click(words[1], words[2], words.ElementAtOrDefault(3));
        else if (words.Length >= 2 && words[0] == "type") Type(words[1], line.Split(' ', 3).ElementAtOrDefault(2) ?? string.Empty);
        else if (words.Length == 2 && words[0] == "frames" && int.TryParse(words[1], out int frames))
        {
            for (int i = 0; i < frames; i++) Player.Frame();
        }
        else if (words.Length == 1 && words[0] == "show") Show();
        else if (words.Length > 0) Console.WriteLine("unknown command: " + line);
    }

    static void Load(string scene)
    {
        int index = int.TryParse(scene, out int i) ? i : Player.scenes.FindIndex(s => s.name == scene);
        if (index < 0 || index >= Player.scenes.Count)
        {
            Console.WriteLine("no scene " + scene);
            return;
        }
        SceneManager.LoadScene(index);
        Player.Frame();
    }

    static GameObject Find(string name)
    {
        var go = Player.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        if (go == null) Console.WriteLine("no object " + name);
        return go;
    }

    /// <summary>What a button does: calls the method on the component that has it, then plays a frame.</summary>
    static void Click(string name, string method, string arg)
    {
        var go = Find(name);
        if (go == null) return;
        var behaviour = go.GetComponents<MonoBehaviour>().FirstOrDefault(b => b.GetType().GetMethod(method) != null);
        if (behaviour == null)
        {
            Console.WriteLine("no method " + method + " on " + name);
            return;
        }
        var args = arg == null ? new object[0] : new object[] { int.TryParse(arg, out int n) ? n : arg };
        try
        {
            behaviour.GetType().GetMethod(method).Invoke(behaviour, args);
        }
        catch (Exception e)
        {
            Console.WriteLine("can't call " + method + ": " + (e.InnerException ?? e).Message);
            return;
        }
        Player.Frame();
    }

    /// <summary>Clicks into the input field (the mouse button is down for a frame), then types its text.</summary>
    static void Type(string name, string text)
    {
        var field = Find(name)?.GetComponent<InputField>();
        if (field == null)
        {
            Console.WriteLine("no input field " + name);
            return;
        }
        Player.Frame(mouseButtonDown: true);
        field.text = text;
        Player.Frame();
    }

    static void Show()
    {
        foreach (var go in Player.objects.Where(g => g.activeInHierarchy))
        {
            float x = go.GetComponent<RectTransform>().anchoredPosition.x;
            var what = go.GetComponent<InputField>()?.text ?? go.GetComponent<Text>()?.text
                ?? go.GetComponent<Slider>()?.value.ToString(CultureInfo.InvariantCulture)
                ?? go.GetComponent<Image>()?.sprite?.name
                ?? (x != 0 ? "x=" + x.ToString(CultureInfo.InvariantCulture) : null);
            if (what != null) Console.WriteLine(go.name + ": " + what.Replace("\n", "|"));
        }
    }
}
