// Plays the Unity player's part for the game's scripts: puts them on plain objects for a scene, runs
// one frame for each line of standard input and loads the scene that a script asks for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// The current scene's objects, in the order Add created them; Update, OnGUI and Start reach
    /// them in that order.
    /// </summary>
    static readonly List<GameObject> objects = new List<GameObject>();
    /// <summary>
    /// The scene last loaded; the first word of every line Frame returns.
    /// </summary>
    public static string scene;

    public static void Main(string[] args)
    {
        // With no argument, the game starts on the menu.
        Load(args.Length > 0 ? args[0] : "Menu");
        // One output line per input line, until end of input.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Console.WriteLine(Frame(line));
        }
    }

    public static void Load(string name)
    {
        // Destroy drops each object from the list GameObject.Find searches, so Find cannot return
        // the old scene's Ship or Finish.
        objects.ForEach(GameObject.Destroy);
        objects.Clear();
        scene = name;
        // Clears the request that led here; a Start below that calls LoadLevel leaves it set, and
        // the next Frame acts on it.
        Application.levelToLoad = null;
        // Any other name gives an empty scene, and Frame then returns just that name.
        if (name == "Menu")
        {
            Add("Menu", typeof(playgame), typeof(OneHiscore), typeof(TwoHiscore));
        }
        else if (name == "Level01" || name == "Level02")
        {
            Add("Camera", typeof(TimeCounter), typeof(Pause), typeof(BackToMainMenu));
            Add("Ship", typeof(MoveSpaceShip), typeof(Collider));
            Add("Finish", name == "Level01" ? typeof(Finish01) : typeof(Finish02));
            Add("Wall", typeof(gameover));
        }
        else if (name == "YouWin")
        {
            Add("YouWin", typeof(youwin), typeof(scorewin));
        }
        else if (name == "GameOver")
        {
            Add("GameOver", typeof(reloadlevel01), typeof(BackToMainMenu));
        }
        // Start is sent only once the whole scene exists, so a Start that calls Find can see every
        // object.
        objects.ForEach(o => o.SendMessage("Start"));
    }

    static void Add(string name, params Type[] scripts)
    {
        var obj = new GameObject(name);
        foreach (var script in scripts)
        {
            obj.AddComponent(script);
        }
        objects.Add(obj);
    }

    // Runs one frame of 1/60 s with what the line holds, and returns what it showed.
    public static string Frame(string line)
    {
        // For "P mouse 960 800 enter Finish", keys holds only P, the mouse is down at (960, 800)
        // and the Finish object is entered; words that are not KeyCode names are ignored as keys.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var keys = words.Where(w => Enum.IsDefined(typeof(KeyCode), w)).Select(Enum.Parse<KeyCode>).ToArray();
        int mouse = Array.IndexOf(words, "mouse"), enter = Array.IndexOf(words, "enter");
        // "mouse" needs two words after it; otherwise there is no click and the position is (0, 0,
        // 0).
        bool clicked = mouse >= 0 && mouse + 2 < words.Length;
        var position = clicked
            ? new Vector3(float.Parse(words[mouse + 1], CultureInfo.InvariantCulture), float.Parse(words[mouse + 2], CultureInfo.InvariantCulture), 0)
            : new Vector3();
        Input.SetFrame(clicked, position, keys);
        // At timeScale 1 a frame is 1/60 s; at 0 no time passes.
        Time.deltaTime = Time.timeScale / 60;

        var ship = GameObject.Find("Ship");
        var trigger = enter >= 0 && enter + 1 < words.Length ? GameObject.Find(words[enter + 1]) : null;
        if (ship != null && trigger != null)
        {
            // Sent before Update, so Update sees what the trigger did in the same frame.
            trigger.SendMessage("OnTriggerEnter", ship.GetComponent<Collider>());
        }
        objects.ForEach(o => o.SendMessage("Update"));
        // Cleared before OnGUI so the output holds only this frame's labels.
        GUI.labels.Clear();
        objects.ForEach(o => o.SendMessage("OnGUI"));

        var shown = string.Join(" ", new[] { scene }.Concat(GUI.labels));
        if (ship != null)
        {
            var p = ship.transform.position;
            shown += FormattableString.Invariant($" ship {p.x:0.00} {p.y:0.00} {p.z:0.00}");
        }
        // Loaded after the line is built, so the returned line still shows the old scene, and the
        // new scene is first shown on the next frame.
        if (Application.levelToLoad != null)
        {
            Load(Application.levelToLoad);
        }
        return shown;
    }
}
