/*
 * Runs the tutorial recipe. Start places the three recipe images under A, B and C. Each frame,
 * Update finds the cloned placement tables that PlayerCheck spawned. When one player's P1食物 or
 * P2食物 flags show all three foods, it awards 20 教學分數, sets that player's 桌上食物判定.Clean and calls
 * AFoodSpawn on their table. The first such completion by either player sets step 6.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class 教學關食譜 : MonoBehaviour
{
    public GameObject Pumpkin;
    public GameObject Steak;
    public GameObject Tomato;
    private List<GameObject> myFoods = new List<GameObject>();
    public Image[] image;
    public Transform A;
    public Transform B;
    public Transform C;
    public bool P1Check;
    public bool P2Check;
    public bool UI6;
    public bool P1FoodSpawn;
    public bool P2FoodSpawn;
    public P1食物 P1FoodSpawner;
    public P2食物 P2FoodSpawner;
    // Start is called before the first frame update
    void Start()
    {
        myFoods.Add(Pumpkin);
        myFoods.Add(Steak);
        myFoods.Add(Tomato);
        Instantiate(image[0], A);
        Instantiate(image[1], B);
        Instantiate(image[2], C);
        P1Check = false;
        P2Check = false;
        UI6 = false;
        P1FoodSpawn = false;
        P2FoodSpawn = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Looks up the exact "(Clone)" names, so both tables must already exist. UI開關 enables this
        // component two seconds after step 3, by which point PlayerCheck has spawned them.
        GameObject P1食物放置區 = GameObject.Find("P1食物放置區(Clone)");
        GameObject P2食物放置區 = GameObject.Find("P2食物放置區(Clone)");
        P1FoodSpawner = P1食物放置區.GetComponent(typeof(P1食物)) as P1食物;
        P2FoodSpawner = P2食物放置區.GetComponent(typeof(P2食物)) as P2食物;

        if (P1食物.P1Pumpkin && P1食物.P1Steak && P1食物.P1Tomato && !P1FoodSpawn)
        {
            // Blocks repeat scoring for one second. If all three flags are still true when
            // P1FoodReset clears this, the player scores again.
            P1FoodSpawn = true;
            Invoke("P1FoodReset", 1f);
            P1桌上食物判定.Clean = true;
            P1測試.教學分數 += 20;
            P1FoodSpawner.AFoodSpawn();
            Debug.Log("Clean");
            P1Check = true;
        }
        if (P2食物.P2Pumpkin && P2食物.P2Steak && P2食物.P2Tomato && !P2FoodSpawn)
        {
            P2FoodSpawn = true;
            Invoke("P2FoodReset", 1f);
            P2桌上食物判定.Clean = true;
            P2測試.教學分數 += 20;
            P2FoodSpawner.AFoodSpawn();
            Debug.Log("Clean");
            P2Check = true;
        }

        // UI6 makes step 6 be written only once, so later steps are not pushed back to 6.
        if (P1Check || P2Check)
        {
            if (!UI6)
            {
                UI換圖.i = 6;
            }
            UI6 = true;
        }
    }
    void P1FoodReset()
    {
        P1FoodSpawn = false;
    }
    void P2FoodReset()
    {
        P2FoodSpawn = false;
    }
}
