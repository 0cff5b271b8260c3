/*
 * Unlocks and launches levels from a level-select button. The level number comes from the digits
 * in the button's object name and is compared against an unlock count stored in PlayerPrefs for
 * one of three arenas. That comparison decides whether the lock overlay is hidden and whether a
 * press starts gameplay. OnEnable must run before a press, since it sets Num.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game_LevelButton : MonoBehaviour {
    /// <summary>
    /// One-based level number taken from the name; stays 0 when the name has no digits.
    /// </summary>
    int Num;
    /// <summary>
    /// If both flags are set, arena2's key is used because it is tested first.
    /// </summary>
    public bool arena2;
    public bool arena3;

    void Start () {
		
	}

    void OnEnable()
    {
        // parsing part of button tag from name in hierarchy
        string[] parts = Regex.Split(transform.name, @"\D+");
        foreach (string value in parts)
        {
            // Num ends as the last part that parses.
            if (int.TryParse(value, out int n))
            {
                Num = n;
            }
        }

        if (!arena2 && !arena3){
            // A level counts as open when its number is at most one past the stored count; a
            // missing key reads as 0, so level 1 opens, and a stored 2 opens levels 1 to 3.
            if (Num <= PlayerPrefs.GetInt("Game_LevelsUnlocked") + 1)
            {
                // This method never re-shows the lock, so it only ever unlocks.
                transform.Find("LevelLock").gameObject.SetActive(false);
            }
        }
        else if (arena2){
            if (Num <= PlayerPrefs.GetInt("Game2_LevelsUnlocked") + 1){
                transform.Find("LevelLock").gameObject.SetActive(false);
            }
        }
        else if (arena3){
            if (Num <= PlayerPrefs.GetInt("Game3_LevelsUnlocked") + 1){
                transform.Find("LevelLock").gameObject.SetActive(false);
            }
        }
    }

    public void LevelButtonPressed(){
        
            // The unlock check is repeated here, so pressing a locked level does nothing.
            if (!arena2 && !arena3)
            {
                if (Num <= PlayerPrefs.GetInt("Game_LevelsUnlocked") + 1)
                {
                    // CurrentLevel is zero-based, so a button named Level5 sets it to 4.
                    TCS_GameplayHandler.Instance.CurrentLevel = Num - 1;
                    TCS_GameplayHandler.Instance.StartGame();
                }
            }
            else if (arena2)
            {
                if (Num <= PlayerPrefs.GetInt("Game2_LevelsUnlocked") + 1)
                {
                    TCS_GameplayHandler.Instance.CurrentLevel = Num - 1;
                    TCS_GameplayHandler.Instance.StartGame();
                }
               
            }
            else if (arena3)
            {
                if (Num <= PlayerPrefs.GetInt("Game3_LevelsUnlocked") + 1)
                {
                    TCS_GameplayHandler.Instance.CurrentLevel = Num - 1;
                    TCS_GameplayHandler.Instance.StartGame();
                }
            }
    }
}
