/*
 * Runs one level button without the engine: Main stores the unlocked count under an arena-prefixed
 * key, builds and enables the button, prints whether its lock shows, presses it, then prints the
 * shared current level.
 */
using System;
using System.Reflection;
using UnityEngine;

// Does the engine's part for one level button: builds it, enables it, presses it.
public static class Example {
    public static Game_LevelButton EnabledButton(string name, bool arena2, bool arena3) {
        var button = new GameObject(name);
        new GameObject("LevelLock").transform.SetParent(button.transform);
        var script = button.AddComponent<Game_LevelButton>();
        script.arena2 = arena2;
        script.arena3 = arena3;
        // The stub's AddComponent never calls OnEnable, so it is invoked through reflection, as
        // the engine would do on enabling.
        typeof(Game_LevelButton).GetMethod("OnEnable", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
        return script;
    }

    public static void Main(string[] args) {
        string arena = args.Length > 2 ? args[2] : "";
        // With the args "Level 3" "2" "arena3", the key becomes Game3_LevelsUnlocked.
        string prefix = arena == "arena2" ? "Game2_" : arena == "arena3" ? "Game3_" : "Game_";
        PlayerPrefs.SetInt(prefix + "LevelsUnlocked", int.Parse(args[1]));
        var script = EnabledButton(args[0], arena == "arena2", arena == "arena3");
        Console.WriteLine(script.transform.Find("LevelLock").gameObject.activeSelf ? "locked" : "unlocked");
        script.LevelButtonPressed();
        Console.WriteLine("CurrentLevel " + TCS_GameplayHandler.Instance.CurrentLevel);
    }
}
