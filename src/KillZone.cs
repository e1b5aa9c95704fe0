/*
 * Respawns the player through RespawnManager when a Player-tagged object collides with this one.
 */
using UnityEngine;

public class KillZone : MonoBehaviour
{

    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.CompareTag("Player"))
        {
            RespawnManager.KillAndRespawn();
        }
    }
}
