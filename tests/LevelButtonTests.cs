/*
 * Asserts that a LevelLock stays active only beyond its arena's unlocked count, and that only
 * unlocked buttons start play; PlayerPrefs and the handler instance are static, so each test sets
 * its own keys first.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class LevelButtonTests {
    static bool Locked(string name, bool arena2 = false, bool arena3 = false) =>
        Example.EnabledButton(name, arena2, arena3).transform.Find("LevelLock").gameObject.activeSelf;

    [Fact]
    public void EnablingHidesTheLockUpToTheUnlockedLevel() {
        PlayerPrefs.SetInt("Game_LevelsUnlocked", 2);
        Assert.False(Locked("Level 3"));
        Assert.True(Locked("Level 4"));
        Assert.True(Locked("Level (4)"));
        PlayerPrefs.SetInt("Game2_LevelsUnlocked", 0);
        PlayerPrefs.SetInt("Game3_LevelsUnlocked", 5);
        // Both flags are set, and Game2's count of 0 must lock Level 2 even though Game3's count
        // of 5 would not.
        Assert.True(Locked("Level 2", true, true));
    }

    [Fact]
    public void PressingStartsOnlyAnUnlockedLevel() {
        PlayerPrefs.SetInt("Game3_LevelsUnlocked", 4);
        var output = new StringWriter();
        Console.SetOut(output);
        Example.EnabledButton("Level 7", false, true).LevelButtonPressed();
        // Empty output means locked Level 7 loaded no scene.
        Assert.Equal("", output.ToString());
        Example.EnabledButton("Level 5", false, true).LevelButtonPressed();
        Assert.Equal(4, TCS_GameplayHandler.Instance.CurrentLevel);
        Assert.Equal("LoadScene Gameplay", output.ToString().Trim());
    }
}
