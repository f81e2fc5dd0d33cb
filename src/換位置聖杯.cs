/*
 * Receives dishes: a body tagged P1Dish or P2Dish is destroyed and its player gains 10 points in
 * the score field for Map1, Map2 or Map3. In Map2 the object also jumps between Left and Right
 * after every dish. In the scene with build index 1 at step 7, a dish moves the step to 8 and sets
 * PlayerCheck.繳交完成, which PlayerCheck turns into step 9.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class 換位置聖杯 : MonoBehaviour
{
    public int i;
    public Transform Left;
    public Transform Right;
    private void Start()
    {
    }

    private void OnCollisionEnter(Collision col)
    {
        // Build index and scene name are read on every collision, so this works in any scene.
        i = SceneManager.GetActiveScene().buildIndex;
        Scene scene = SceneManager.GetActiveScene();


        if (col.collider.gameObject.tag == "P1Dish")
        {
            Destroy(col.gameObject);
            if (scene.name == "Map1")
            {
                P1測試.分數 += 10;
            }
            if (scene.name == "Map2")
            {
                P1測試.分數2 += 10;
                // Vector3 == allows a tiny tolerance. Any position other than Left, including a
                // start elsewhere, moves to Left.
                if (gameObject.transform.position == Left.position)
                {
                    print("換右");
                    gameObject.transform.position = Right.position;
                }
                else
                {
                    print("換左");
                    gameObject.transform.position = Left.position;
                }
            }
            if (scene.name == "Map3")
            {
                P1測試.分數3 += 10;
            }
            // Checked apart from the name tests, so it depends only on build index 1 and step 7.
            if (i == 1 && UI換圖.i == 7)
            {
                UI換圖.i = 8;
                PlayerCheck.繳交完成 = true;
            }
        }
        if (col.collider.gameObject.tag == "P2Dish")
        {
            Destroy(col.gameObject);
            if (scene.name == "Map1")
            {
                P2測試.分數 += 10;
            }
            if (scene.name == "Map2")
            {
                P2測試.分數2 += 10;
                if (gameObject.transform.position == Left.position)
                {
                    print("換右");
                    gameObject.transform.position = Right.position;
                }
                else
                {
                    print("換左");
                    gameObject.transform.position = Left.position;
                }
            }
            if (scene.name == "Map3")
            {
                P2測試.分數3 += 10;
            }
            if (i == 1 && UI換圖.i == 7)
            {
                UI換圖.i = 8;
                PlayerCheck.繳交完成 = true;
            }
        }
    }
    private void Update()
    {
    }
}
