// Plain stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

public record Scene(string name);
public static class SceneManager
{
    private static Scene active;
    public static Scene GetActiveScene() => active;
    /// <summary>
    /// Unlike Unity, it only records and logs the scene.
    /// </summary>
    public static void LoadScene(string sceneName) => Debug.Log(active = new Scene(sceneName));
}
