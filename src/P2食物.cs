using UnityEngine;

/// <summary>
/// Player 2's table. The flags say which foods lie on it; P2桌上食物判定 sets and clears them.
/// </summary>
public class P2食物 : MonoBehaviour
{
    public static bool P2Pumpkin;
    public static bool P2Steak;
    public static bool P2Tomato;
    public static bool P2Chicken;
    // The dishes of 食譜1, 食譜2 and 食譜3.
    public GameObject[] 料理;

    void Start()
    {
        P2Pumpkin = false;
        P2Steak = false;
        P2Tomato = false;
        P2Chicken = false;
    }

    public void AFoodSpawn()
    {
        Instantiate(料理[0], transform);
    }
    public void BFoodSpawn()
    {
        Instantiate(料理[1], transform);
    }
    public void CFoodSpawn()
    {
        Instantiate(料理[2], transform);
    }
}
