/*
 * Button handlers that forward to ScenesLoader to open the game, options or main menu, or quit the
 * application.
 */
using UnityEngine;

public class LoadSceneFromButton : MonoBehaviour
{
    public int levelIndex;

    public void Load()
    {
        ScenesLoader.LoadGame();
    }
    public void LoadOptions() {
        ScenesLoader.LoadOptions();
    }

    public void Quit()
    {
        Application.Quit();
    }
    public void Menu()
    {
        ScenesLoader.LoadMainMenu();
    }
}
