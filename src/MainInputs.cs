/*
 * Groups one Grab action, bound to the right mouse button, under Game; Enable and Disable switch
 * whether it receives input.
 */
using UnityEngine.InputSystem;

public class MainInputs
{
    public GameActions Game = new GameActions();
    public class GameActions
    {
        public InputAction Grab = new InputAction("Grab", binding: "<Mouse>/rightButton");
        public void Enable()
        {
            Grab.Enable();
        }
        public void Disable()
        {
            Grab.Disable();
        }
    }
}
