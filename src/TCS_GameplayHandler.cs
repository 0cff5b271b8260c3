/*
 * Holds the current level on one shared static instance and starts play by loading the Gameplay
 * scene.
 */
using UnityEngine.SceneManagement;

public class TCS_GameplayHandler {
    public static TCS_GameplayHandler Instance = new TCS_GameplayHandler();
    public int CurrentLevel;

    public void StartGame(){
        SceneManager.LoadScene("Gameplay");
    }
}
