/*
 * Loads one of three scenes by fixed name; each name must match a scene in the build.
 */
using UnityEngine.SceneManagement;

public static class ScenesLoader
{
    public static void LoadGame()
    {
        SceneManager.LoadScene("Game");
    }
    public static void LoadOptions()
    {
        SceneManager.LoadScene("Options");
    }
    public static void LoadMainMenu()
    {
        SceneManager.LoadScene("MainMenu");
    }
}
