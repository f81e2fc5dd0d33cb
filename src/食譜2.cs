/*
 * Scores a dish made of Pumpkin, Chicken and Tomato in the same way as 食譜1, but it asks each
 * spawner for BFoodSpawn. OnEnable refreshes the sprites and both cooldowns whenever this recipe
 * is switched on. Update then checks each player on their own.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class 食譜2 : MonoBehaviour
{
    List<GameObject> myFoods = new List<GameObject>();

    public GameObject Pumpkin;
    public GameObject Chicken;
    public GameObject Tomato;
    /// <summary>
    /// OnEnable fills slots 0, 1 and 2 with the Pumpkin, Chicken and Tomato sprites, so the array
    /// must hold at least three images.
    /// </summary>
    public Image[] image;

    Vector3 A;
    Vector3 B;
    Vector3 C;

    public P1食物 P1FoodSpawner;
    public P2食物 P2FoodSpawner;
    public Sprite ImagePumpkin;
    public Sprite ImageChicken;
    public Sprite ImageTomato;

    /// <summary>
    /// Set for one second after that player completes this dish. The reset methods below clear it
    /// through Invoke.
    /// </summary>
    public bool P1料理間隔生成;
    public bool P2料理間隔生成;

    // Start is called before the first frame update
    void Start()
    {

    }

    /// <summary>
    /// Also called when 食譜管理.Change enables this component after another recipe was active. Any
    /// cooldown left from an earlier enable is cleared here.
    /// </summary>
    private void OnEnable()
    {
        myFoods.Add(Pumpkin);
        myFoods.Add(Chicken);
        myFoods.Add(Tomato);

        image[0].sprite = ImagePumpkin;
        image[1].sprite = ImageChicken;
        image[2].sprite = ImageTomato;

        P1料理間隔生成 = false;
        P2料理間隔生成 = false;
    }

    // Update is called once per frame
    void Update()
    {
        Scene scene = SceneManager.GetActiveScene();

        // These lookups run every frame. A missing object by either name makes the GetComponent
        // call below fail.
        GameObject P1FoodObj = GameObject.Find("P1食物放置區");
        GameObject P2FoodObj = GameObject.Find("P2食物放置區");

        P1FoodSpawner = (P1食物)P1FoodObj.GetComponent(typeof(P1食物));
        P2FoodSpawner = (P2食物)P2FoodObj.GetComponent(typeof(P2食物));

        // All three static flags must be true together. The cooldown keeps one completed set from
        // scoring again on the following frames.
        if (P1食物.P1Pumpkin == true && P1食物.P1Chicken == true && P1食物.P1Tomato == true && P1料理間隔生成 == false)
        {
            P1桌上食物判定.Clean = true;
            // The active scene name picks which of the seven static score fields receives the 20
            // points. For example, in Map3 only 分數3 grows.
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
            P1FoodSpawner.BFoodSpawn();
            P1料理間隔生成 = true;
            Invoke("P1間隔重置", 1f);
            Debug.Log("Clean1");
        }

        // Player 2 repeats the same steps with its own flags, score fields and cooldown, so both
        // players can score in the same frame.
        if (P2食物.P2Pumpkin == true && P2食物.P2Chicken == true && P2食物.P2Tomato == true && P2料理間隔生成 == false)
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
            P2FoodSpawner.BFoodSpawn();
            P2料理間隔生成 = true;
            // The string must match P2間隔重置 exactly, or player 2's cooldown is never lifted.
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
