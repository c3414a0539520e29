using System;
using System.IO;
using System.Reflection;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the game's own Init, Update and Draw and reads its static state by reflection.</summary>
static class Game
{
    public static readonly Type T = typeof(ScreenLog).Assembly.GetType("Sample.BasicModelSample");
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static;
    public const string SaveFile = "/Documents/gamedata.dat";

    /// <summary>Every static field's first value, before any test ran the game.</summary>
    static readonly System.Collections.Generic.Dictionary<FieldInfo, object> First = new System.Collections.Generic.Dictionary<FieldInfo, object>();

    static Game()
    {
        foreach (FieldInfo f in T.GetFields(Any))
            if (!f.IsLiteral) First[f] = f.GetValue(null) is Array a ? a.Clone() : f.GetValue(null);
    }

    /// <summary>What the game printed besides the frames (BGM and sound lines).</summary>
    public static StringWriter Out = new StringWriter();

    public static object Call(string name, params object[] args) { return T.GetMethod(name, Any).Invoke(null, args); }
    public static X Get<X>(string name) { return (X)T.GetField(name, Any).GetValue(null); }
    public static void Set(string name, object value) { T.GetField(name, Any).SetValue(null, value); }

    /// <summary>A fresh start: every static field back to its first value, Init, and the loading frames.</summary>
    public static void Start(bool keepSave = false)
    {
        if (!keepSave && File.Exists(SaveFile)) File.Delete(SaveFile);
        foreach (var f in First) f.Key.SetValue(null, f.Value is Array a ? a.Clone() : f.Value);
        GamePad.Clear();
        Out = new StringWriter();
        Console.SetOut(Out);
        Call("Init");
        while (Get<int>("now_loading") < 100) Frame();
        Frame();
    }

    /// <summary>Start from the title, past the opening sweep, with the spawn table held back.</summary>
    public static void Play()
    {
        Start();
        Frame("Cross", "");
        Set("startcamera", false);
        Set("startcameratime", 180f);
        Set("teki_syutsugen", 70);
    }

    /// <summary>Runs frames, each taking one line of buttons (an empty string holds nothing).</summary>
    public static string Frame(params string[] buttons)
    {
        if (buttons.Length == 0) buttons = new[] { "" };
        foreach (string b in buttons)
        {
            GamePad.Feed(b);
            Call("Update");
            Call("Draw");
        }
        return ScreenLog.Last;
    }

    /// <summary>Frames with nothing held.</summary>
    public static string Wait(int frames)
    {
        for (int i = 0; i < frames; i++) Frame();
        return ScreenLog.Last;
    }
}
