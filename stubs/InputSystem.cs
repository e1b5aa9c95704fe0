// Plain stand-in for Unity's Input System; Press is the device.
namespace UnityEngine.InputSystem;

public class InputAction(string name, string binding)
{
    public struct CallbackContext;
    public string name = name, binding = binding;
    private static HashSet<InputAction> enabled = [];
    public event Action<CallbackContext> performed, canceled;
    public void Enable() => enabled.Add(this);
    public void Disable() => enabled.Remove(this);
    /// <summary>
    /// Unlike Unity, started never fires and callbacks get an empty context.
    /// </summary>
    public static void Press(string path, bool down) => enabled.Where(action => action.binding == path).ToList().ForEach(action => (down ? action.performed : action.canceled)?.Invoke(default));
}
