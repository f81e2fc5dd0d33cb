/*
 * Spawns one Player as a child of Spawnposition at scene start.
 */
using UnityEngine;

public class practice : MonoBehaviour
{
    public GameObject Player;
    public Transform Spawnposition;
    private void Start()
    {
        Instantiate(Player, Spawnposition);
    }
}
