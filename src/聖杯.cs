/*
 * Receives dishes in scenes 教學 and Map1 to Map7: a P1Dish or P2Dish body is destroyed and its
 * player gains 10 points in the field for that scene. In 教學 at step 7, each player's dish sets
 * their check, and Update moves the step to 8 and sets 繳交完成 once both have delivered. Names
 * outside this set still destroy the dish but score nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class 聖杯 : MonoBehaviour
{
    bool P1Check;
    bool P2Check;

    private void Start()
    {
        P1Check = false;
        P2Check = false;
    }
    private void OnCollisionEnter(Collision col)
    {
        Scene scene = SceneManager.GetActiveScene();
        if (col.collider.gameObject.tag == "P1Dish")
        {
            Destroy(col.gameObject);
            if (scene.name == "教學")
            {
                P1測試.教學分數 += 10;
            }
            if (scene.name == "Map1")
            {
                P1測試.分數 += 10;
            }
            if (scene.name == "Map2")
            {
                P1測試.分數2 += 10;
            }
            if (scene.name == "Map3")
            {
                P1測試.分數3 += 10;
            }
            if (scene.name == "Map4")
            {
                P1測試.分數4 += 10;
            }
            if (scene.name == "Map5")
            {
                P1測試.分數5 += 10;
            }
            if (scene.name == "Map6")
            {
                P1測試.分數6 += 10;
            }
            if (scene.name == "Map7")
            {
                P1測試.分數7 += 10;
            }
            // A dish delivered before step 7 scores but does not count toward finishing. A dish
            // after step 7 is also ignored here.
            if (scene.name == "教學" && UI換圖.i == 7)
            {
                P1Check = true;
            }
        }
        if (col.collider.gameObject.tag == "P2Dish")
        {
            Destroy(col.gameObject);
            if (scene.name == "教學")
            {
                P2測試.教學分數 += 10;
            }
            if (scene.name == "Map1")
            {
                P2測試.分數 += 10;
            }
            if (scene.name == "Map2")
            {
                P2測試.分數2 += 10;
            }
            if(scene.name == "Map3")
            {
                P2測試.分數3 += 10;
            }
            if (scene.name == "Map4")
            {
                P2測試.分數4 += 10;
            }
            if (scene.name == "Map5")
            {
                P2測試.分數5 += 10;
            }
            if (scene.name == "Map6")
            {
                P2測試.分數6 += 10;
            }
            if (scene.name == "Map7")
            {
                P2測試.分數7 += 10;
            }
            if (scene.name == "教學" && UI換圖.i == 7)
            {
                P2Check = true;
            }
        }
    }
    private void Update()
    {
        Scene scene = SceneManager.GetActiveScene();
        // Both players may deliver in either order. Requiring step 7 makes this fire once, since
        // it writes 8.
        if(P1Check && P2Check && scene.name == "教學" && UI換圖.i == 7)
        {
            UI換圖.i = 8;
            PlayerCheck.繳交完成 = true;
        }
    }
}
