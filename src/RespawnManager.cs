/*
 * Respawns by loading the currently active scene again by its name.
 */
using UnityEngine.SceneManagement;

public static class RespawnManager
{
    public static void KillAndRespawn()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
