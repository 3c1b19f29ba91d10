// The start: plays the Unity engine's part. Arguments: [hits] [seconds] [keyboard]; then one typed
// line at a time (see README.md) until the input ends or the game quits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var numbers = args.Where(arg => arg != "keyboard").ToArray();
var host = new Host(
    numbers.Length > 0 ? int.Parse(numbers[0]) : 10,
    numbers.Length > 1 ? float.Parse(numbers[1], CultureInfo.InvariantCulture) : 60,
    !args.Contains("keyboard"));
Console.Write(host.Describe());
string line;
while (!host.quit && (line = Console.ReadLine()) != null)
{
    host.Run(line);
    Console.Write(host.Describe());
}

/// <summary>
/// Builds each scene's objects as its scene file would, calls Start and Update on them, and turns
/// typed lines into button presses, key presses, hits, damage and passing time.
/// </summary>
public class Host
{
    readonly int hits;
    readonly float seconds;
    readonly bool mobileControl;

    public string scene;
    public readonly List<GameObject> objects = new List<GameObject>();
    public bool quit;

    /// <param name="hits">each level's target (oyunmanager.vurmasayisi)</param>
    /// <param name="seconds">each level's time (oyunmanager.zaman)</param>
    /// <param name="mobileControl">on-screen buttons (controlsec.MobileControl) or the keyboard</param>
    public Host(int hits = 10, float seconds = 60, bool mobileControl = true)
    {
        this.hits = hits;
        this.seconds = seconds;
        this.mobileControl = mobileControl;
        Application.quitting += () => quit = true;
        Application.LoadLevel("MainMenu");
        Build();
    }

    /// <summary>
    /// One typed line: a button's method name, frame [seconds], back, hit or damage N.
    /// </summary>
    public void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        switch (words[0])
        {
            case "frame":
                Frame(words.Length > 1 ? float.Parse(words[1], CultureInfo.InvariantCulture) : 1f);
                break;
            case "back":
                Input.releasedKey = KeyCode.Escape;
                Frame(1f);
                Input.releasedKey = KeyCode.None;
                break;
            case "hit":
                oyunmanager.genelvurma++;
                break;
            case "damage":
                FPSPlayer.cankac -= float.Parse(words[1], CultureInfo.InvariantCulture);
                break;
            default:
                Press(words[0]);
                break;
        }
        if (!quit && Application.loadedLevelName != scene)
        {
            Build();
        }
    }

    /// <summary>
    /// The scene's name, then a line an object: hidden or not, and a Text's text.
    /// </summary>
    public string Describe()
    {
        var text = "scene " + scene + "\n";
        foreach (var o in objects)
        {
            var label = o.components.OfType<Text>().FirstOrDefault();
            text += o.name + (o.activeSelf ? "" : " (hidden)") + (label != null ? ": " + label.text : "") + "\n";
        }
        return text;
    }

    void Press(string button)
    {
        var pressed = false;
        foreach (var component in objects.SelectMany(o => o.components))
        {
            var method = component.GetType().GetMethod(button, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (method != null)
            {
                method.Invoke(component, null);
                pressed = true;
            }
        }
        if (!pressed)
        {
            Console.WriteLine("no such button or command: " + button);
        }
    }

    void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (var o in objects)
        {
            o.SendMessage("Update");
        }
    }

    void Build()
    {
        scene = Application.loadedLevelName;
        objects.Clear();
        var main = Add(scene);
        if (scene == "MainMenu")
        {
            main.AddComponent<menukontrol>();
            main.AddComponent<StartAppBackPlugin>();
            main.AddComponent<reklamlar>();
        }
        else if (scene == "Levels")
        {
            var picker = main.AddComponent<levelkontrol>();
            picker.loadimage = Add("loadimage");
            for (var level = 2; level <= 40; level++)
            {
                typeof(levelkontrol).GetField("l" + level).SetValue(picker, Add("l" + level));
            }
        }
        else
        {
            var manager = main.AddComponent<oyunmanager>();
            manager.mapcamera = Add("mapcamera");
            manager.kontroltuslari = Add("kontroltuslari");
            manager.winmenu = Add("winmenu");
            manager.failmenu = Add("failmenu");
            manager.can = Add("can").AddComponent<Text>();
            manager.bulletkactane = Add("bulletkactane").AddComponent<Text>();
            manager.vurmatex = Add("vurmatex").AddComponent<Text>();
            manager.toplamvurmatex = Add("toplamvurmatex").AddComponent<Text>();
            manager.zamantex = Add("zamantex").AddComponent<Text>();
            manager.vurmasayisi = hits;
            manager.zaman = seconds;
            var controls = main.AddComponent<controlsec>();
            controls.MobileControl = mobileControl;
            controls.Butonlar = Add("Butonlar");
            FPSPlayer.cankac = 100;
            WeaponBehavior.bullet1 = 30;
        }
        foreach (var o in objects)
        {
            o.SendMessage("Start");
        }
    }

    GameObject Add(string name)
    {
        var o = new GameObject(name);
        objects.Add(o);
        return o;
    }
}
