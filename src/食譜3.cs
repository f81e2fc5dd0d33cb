/*
 * Scores a dish made of Pumpkin, Chicken and Steak for either player and asks the spawner for
 * CFoodSpawn. Apart from the ingredients and the spawn call, its path matches 食譜1 and 食譜2.
 * Enabling it resets the sprites and cooldowns, and each frame polls the static ingredient flags.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class 食譜3 : MonoBehaviour
{
    List<GameObject> myFoods = new List<GameObject>();

    public GameObject Pumpkin;
    public GameObject Chicken;
    public GameObject Steak;
    public Image[] image;

    Vector3 A;
    Vector3 B;
    Vector3 C;

    public P1食物 P1FoodSpawner;
    public P2食物 P2FoodSpawner;
    public Sprite ImagePumpkin;
    public Sprite ImageChicken;
    public Sprite ImageSteak;

    /// <summary>
    /// A true value means that player scored within the last second, and further completions are
    /// ignored until Invoke clears it.
    /// </summary>
    public bool P1料理間隔生成;
    public bool P2料理間隔生成;

    /// <summary>
    /// Runs on every switch to enabled, including the random picks made by 食譜管理.
    /// </summary>
    private void OnEnable()
    {
        myFoods.Add(Pumpkin);
        myFoods.Add(Chicken);
        myFoods.Add(Steak);

        image[0].sprite = ImagePumpkin;
        image[1].sprite = ImageChicken;
        image[2].sprite = ImageSteak;

        P1料理間隔生成 = false;
        P2料理間隔生成 = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Read each frame, so a scene change takes effect right away in the score branch chosen
        // below.
        Scene scene = SceneManager.GetActiveScene();

        GameObject P1FoodObj = GameObject.Find("P1食物放置區");
        GameObject P2FoodObj = GameObject.Find("P2食物放置區");

        P1FoodSpawner = (P1食物)P1FoodObj.GetComponent(typeof(P1食物));
        P2FoodSpawner = (P2食物)P2FoodObj.GetComponent(typeof(P2食物));

        // A player must hold Pumpkin, Chicken and Steak at once. Tomato plays no part in this
        // recipe.
        if (P1食物.P1Pumpkin == true && P1食物.P1Chicken == true && P1食物.P1Steak == true && P1料理間隔生成 == false)
        {
            P1桌上食物判定.Clean = true;
            // At most one branch matches, since a scene has one name. Outside Map1 to Map7 no
            // score is added.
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
            // CFoodSpawn is called only after Clean is set, so both happen in the same frame as
            // the scoring.
            P1FoodSpawner.CFoodSpawn();
            P1料理間隔生成 = true;
            Invoke("P1間隔重置", 1f);
            Debug.Log("Clean1");
        }

        if (P2食物.P2Pumpkin == true && P2食物.P2Chicken == true && P2食物.P2Steak == true && P2料理間隔生成 == false)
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
            P2FoodSpawner.CFoodSpawn();
            P2料理間隔生成 = true;
            // The one-second delay is the only thing that lifts player 2's block for this recipe.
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
