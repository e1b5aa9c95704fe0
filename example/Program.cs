// Does Unity's part for the scripts: objects, input, frames, collisions and clicks.
using UnityEngine;
using UnityEngine.InputSystem;

LoadSceneFromButton menu = new GameObject("Menu").AddComponent<LoadSceneFromButton>();
menu.LoadOptions();
menu.Menu();
menu.Load();

GameObject player = new GameObject("Player") { tag = "Player" };
LineRenderer line = player.AddComponent<LineRenderer>();
player.AddComponent<Rigidbody>();
Grapnel grapnel = player.AddComponent<Grapnel>();
GameObject target = new GameObject("Target") { tag = "Cible" };
target.transform.position = new Vector3(0, 5, 7);
// Raycast tests only objects in this list, so the target must be added here.
Physics.colliders.Add(target);
Grapnel.hasTong = true;

// Raises performed on each enabled action bound to the right mouse button; the next Frame runs
// Update and steps each coroutine.
InputAction.Press("<Mouse>/rightButton", true);
grapnel.Frame();
Debug.Log(string.Join(" ", line.positions));
InputAction.Press("<Mouse>/rightButton", false);
for (int i = 0; i < 4; i++)
{
    grapnel.Frame();
}
Debug.Log(player.transform.position);

KillZone killZone = new GameObject("KillZone").AddComponent<KillZone>();
// Sends one collision with an untagged object, then one with the Player-tagged object.
killZone.SendMessage("OnCollisionEnter", new Collision(new GameObject("Crate")));
killZone.SendMessage("OnCollisionEnter", new Collision(player));
menu.Quit();
