/*
 * Scores a dish made of Pumpkin, Steak and Tomato, checked separately for each of two players. On
 * enable it shows the three ingredient sprites and clears both cooldowns. Each frame it reads
 * static ingredient flags on P1食物 and P2食物. When a player holds all three, it sets that player's
 * Clean flag, adds 20 to the current map's score, calls AFoodSpawn and blocks a repeat for one
 * second.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class 食譜1 : MonoBehaviour
{
    List<GameObject> myFoods = new List<GameObject>();

    public GameObject Pumpkin;
    public GameObject Steak;
    public GameObject Tomato;
    /// <summary>
    /// Needs at least three entries, because OnEnable writes slots 0 to 2 in ingredient order.
    /// </summary>
    public Image[] image;

    Vector3 A;
    Vector3 B;
    Vector3 C;

    public P1食物 P1FoodSpawner;
    public P2食物 P2FoodSpawner;
    public Sprite ImagePumpkin;
    public Sprite ImageSteak;
    public Sprite ImageTomato;

    /// <summary>
    /// True from a scored dish until the matching 間隔重置 method runs one second later, so each player
    /// scores here at most once per second.
    /// </summary>
    public bool P1料理間隔生成;
    public bool P2料理間隔生成;

    private void OnEnable()
    {
        myFoods.Add(Pumpkin);
        myFoods.Add(Steak);
        myFoods.Add(Tomato);

        image[0].sprite = ImagePumpkin;
        image[1].sprite = ImageSteak;
        image[2].sprite = ImageTomato;

        P1料理間隔生成 = false;
        P2料理間隔生成 = false;
    }

    // Update is called once per frame
    void Update()
    {
        Scene scene = SceneManager.GetActiveScene();

        // Both objects are looked up by exact name every frame and used without a null check, so
        // both must exist while this component is enabled.
        GameObject P1FoodObj = GameObject.Find("P1食物放置區");
        GameObject P2FoodObj = GameObject.Find("P2食物放置區");

        P1FoodSpawner = (P1食物)P1FoodObj.GetComponent(typeof(P1食物));
        P2FoodSpawner = (P2食物)P2FoodObj.GetComponent(typeof(P2食物));

        // The ingredient flags are static and stay true until other code clears them, so without
        // the cooldown test every such frame would add another 20.
        if (P1食物.P1Pumpkin == true && P1食物.P1Steak == true && P1食物.P1Tomato == true && P1料理間隔生成 == false)
        {
            P1桌上食物判定.Clean = true;
            // Only scenes named Map1 to Map7 earn points, each into its own static field. Any
            // other scene still sets Clean and spawns food, but it adds nothing.
            if (scene.name == "Map1")
            {
                P1測試.分數 += 20;
            }
            if (scene.name == "Map2")
            {
                P1測試.分數2 += 20;
            }
            if (scene.name == "Map3")
            {
                P1測試.分數3 += 20;
            }
            if (scene.name == "Map4")
            {
                P1測試.分數4 += 20;
            }
            if (scene.name == "Map5")
            {
                P1測試.分數5 += 20;
            }
            if (scene.name == "Map6")
            {
                P1測試.分數6 += 20;
            }
            if (scene.name == "Map7")
            {
                P1測試.分數7 += 20;
            }
            P1FoodSpawner.AFoodSpawn();
            P1料理間隔生成 = true;
            // Invoke finds the method by its string name, so renaming P1間隔重置 would leave player 1
            // blocked.
            Invoke("P1間隔重置", 1f);
            Debug.Log("Clean1");
        }

        if (P2食物.P2Pumpkin == true && P2食物.P2Steak == true && P2食物.P2Tomato == true && P2料理間隔生成 == false)
        {
            P2桌上食物判定.Clean = true;
            if (scene.name == "Map1")
            {
                P2測試.分數 += 20;
            }
            if (scene.name == "Map2")
            {
                P2測試.分數2 += 20;
            }
            if (scene.name == "Map3")
            {
                P2測試.分數3 += 20;
            }
            if (scene.name == "Map4")
            {
                P2測試.分數4 += 20;
            }
            if (scene.name == "Map5")
            {
                P2測試.分數5 += 20;
            }
            if (scene.name == "Map6")
            {
                P2測試.分數6 += 20;
            }
            if (scene.name == "Map7")
            {
                P2測試.分數7 += 20;
            }
            P2FoodSpawner.AFoodSpawn();
            P2料理間隔生成 = true;
            Invoke("P2間隔重置", 1f);
            Debug.Log("Clean2");
        }
    }

    void P1間隔重置()
    {
        P1料理間隔生成 = false;
    }
    void P2間隔重置()
    {
        P2料理間隔生成 = false;
    }
}
