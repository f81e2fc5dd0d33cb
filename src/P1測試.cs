using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Player 1's state: the foods carried and the scores of the tutorial and of Map1 to Map7.
/// </summary>
public class P1測試 : MonoBehaviour
{
    public static List<GameObject> 擁有的食物 = new List<GameObject>();
    public static int 教學分數;
    public static int 分數;
    public static int 分數2;
    public static int 分數3;
    public static int 分數4;
    public static int 分數5;
    public static int 分數6;
    public static int 分數7;

    void Start()
    {
        // The list is static, so it survives scene loads and is cleared here.
        擁有的食物.Clear();
    }

    private void OnCollisionEnter(Collision col)
    {
        GameObject 物件 = col.gameObject;
        if (物件.tag == "Pumpkin" || 物件.tag == "Steak" || 物件.tag == "Tomato" || 物件.tag == "Chicken")
        {
            物件.transform.SetParent(transform);
            物件.transform.position = transform.position;
            物件.GetComponent<Collider>().enabled = false;
            擁有的食物.Add(物件);
        }
        // The dish keeps its collider, so the cup meets it.
        if (物件.tag == "P1Dish")
        {
            物件.transform.SetParent(transform);
            物件.transform.position = transform.position;
        }
        if (物件.GetComponent<P1食物>() != null && 擁有的食物.Count > 0)
        {
            foreach (GameObject 食物 in 擁有的食物)
            {
                食物.transform.SetParent(物件.transform);
                食物.transform.position = 物件.transform.position;
            }
            擁有的食物.Clear();
            // In the tutorial the first food put on a table moves step 3 to step 4.
            if (UI換圖.i == 3)
            {
                UI換圖.i = 4;
            }
        }
        if (物件.GetComponent<木樁>() != null)
        {
            木樁.attach = true;
        }
    }
}
