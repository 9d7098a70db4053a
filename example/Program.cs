// Plays the Unity player's part: builds the scenes in code, runs frames, coroutines, clicks and scene
// loads, and reads clicks and seconds from standard input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Player {
    // The right answers (1 to 4) of questions 1 to 10.
    public static readonly int[] Key = { 2, 4, 1, 3, 2, 1, 4, 3, 1, 2 };
    /// <summary>
    /// Every button made by Add shares these two sprites, and Click prints the sprite's name, so
    /// these names are what the output shows.
    /// </summary>
    static readonly Sprite normal = new() { name = "normal" }, hover = new() { name = "hover" };
    static readonly GUISkin skin = new();
    /// <summary>
    /// Pending coroutines, each with the Time.time at which Frame resumes it.
    /// </summary>
    static readonly List<(IEnumerator routine, float until)> routines = new();
    /// <summary>
    /// Components that have already had Start, so each gets it once per scene; Load empties it.
    /// </summary>
    static readonly HashSet<Component> started = new();
    /// <summary>
    /// Scene name requested through Application.loader; Frame loads it only after all of the
    /// frame's messages have run on the old scene.
    /// </summary>
    static string next;

    public static void Main() {
        Load("howto");
        // The first frame starts the howto scene and draws its GUI before any input is read.
        Frame(true);
        for (string line; (line = Console.ReadLine()) != null;) Line(line.Trim());
    }

    public static void Line(string line) {
        // A number is taken as seconds to pass; any other text is taken as the name of an object
        // to click.
        if (float.TryParse(line, out var seconds)) Pass(seconds);
        else if (GameObject.Find(line) is GameObject clicked) {
            Click(clicked);
            while (routines.Count > 0) Pass(0.1f);
        }
        else Console.WriteLine("No object " + line);
        Frame(true);
    }

    public static void Click(GameObject clicked) {
        // Each message goes to every component before the sprite is printed, so the sprite shows
        // once after down and once after up.
        foreach (var message in new[] { "OnMouseDown", "OnMouseUp" }) {
            foreach (var c in clicked.components.ToList()) Send(c, message);
            var sprite = clicked.GetComponent<SpriteRenderer>()?.sprite;
            if (sprite != null) Console.WriteLine(clicked.name + ": " + sprite.name);
        }
    }

    public static void Pass(float seconds) {
        // Time moves in steps of at most 0.1, with a frame after each: 0.25 seconds gives steps to
        // about 0.1, 0.2 and 0.25.
        for (var end = Time.time + seconds; Time.time < end; Frame(false)) Time.time = Math.Min(Time.time + 0.1f, end);
    }

    static void Frame(bool gui) {
        var all = GameObject.scene.SelectMany(g => g.components).ToList();
        foreach (var c in all) if (started.Add(c)) Send(c, "Start");
        foreach (var c in all) Send(c, "Update");
        // A copy is walked because Run may add a routine back. A due routine is removed before it
        // is stepped.
        foreach (var r in routines.ToList()) if (Time.time >= r.until && routines.Remove(r)) Run(r.routine);
        if (gui) foreach (var c in all) Send(c, "OnGUI");
        if (next != null) Load(next);
    }

    static void Send(Component c, string message) {
        // Messages are found by reflection as public methods with no parameters; one that returns
        // an IEnumerator is run as a coroutine.
        if (c.GetType().GetMethod(message)?.Invoke(c, null) is IEnumerator routine) Run(routine);
    }

    static void Run(IEnumerator routine) {
        // The routine is stepped once now. A WaitForSeconds yield makes it due that many seconds
        // later, and any other yield makes it due at once.
        if (routine.MoveNext()) routines.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
    }

    public static void Load(string name) {
        Action build = name == "howto" ? Howto : name == "oyun" ? Oyun : null;
        // next is cleared even for an unknown name, so a bad request is not tried again every
        // frame.
        next = null;
        if (build == null) {
            Console.WriteLine("No scene " + name);
            return;
        }
        GameObject.scene.Clear();
        routines.Clear();
        started.Clear();
        // Components ask for scene loads through this delegate, which only records the name for
        // Frame.
        Application.loader = n => next = n;
        Console.WriteLine("Scene: " + name);
        build();
    }

    static void Howto() {
        var play = Add<oyna>("play", true);
        play.butonNormal = normal;
        play.butonHover = hover;
        play.hedefScene = "oyun";
    }

    static void Oyun() {
        Add<sorular>("Sorular");
        Add<Skor>("skortut").SkorGui = skin;
        for (int i = 1; i <= 10; i++) Add<cevap>("soru" + i).CevapID = Key[i - 1];
        for (int i = 1; i <= 4; i++) {
            var answer = Add<buton>("buton" + i, true);
            answer.butonNormal = normal;
            answer.butonHover = hover;
            answer.islemId = i;
        }
        Add<Soru>("Soru").SoruGui = skin;
        Add<timer>("timer").TimerGui = skin;
        Add<restart>("restart");
    }

    /// <summary>
    /// Buttons get a SpriteRenderer showing the normal sprite, so Click has a name to print.
    /// </summary>
    static T Add<T>(string name, bool button = false) where T : Component, new() {
        var g = new GameObject(name);
        if (button) g.AddComponent<SpriteRenderer>().sprite = normal;
        return g.AddComponent<T>();
    }
}
