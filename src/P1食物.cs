using UnityEngine;

/// <summary>
/// Player 1's table. The flags say which foods lie on it; P1桌上食物判定 sets and clears them.
/// </summary>
public class P1食物 : MonoBehaviour
{
    public static bool P1Pumpkin;
    public static bool P1Steak;
    public static bool P1Tomato;
    public static bool P1Chicken;
    // The dishes of 食譜1, 食譜2 and 食譜3.
    public GameObject[] 料理;

    void Start()
    {
        P1Pumpkin = false;
        P1Steak = false;
        P1Tomato = false;
        P1Chicken = false;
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
