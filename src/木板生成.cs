/*
 * Spawns a Plank as a child of SpawnPosition at once and then every four seconds while enabled.
 */
using UnityEngine;

public class 木板生成 : MonoBehaviour
{
    public GameObject Plank;
    public Transform SpawnPosition;

    private void Start()
    {
        InvokeRepeating("Spawn", 0f, 4f);
    }

    void Spawn()
    {
        Instantiate(Plank, SpawnPosition);
    }
}
