using UnityEngine;

public class P2桌上食物判定 : MonoBehaviour
{
    public static bool Clean;
    void Start()
    {
        Clean = false;
    }

    /// <summary>
    /// A finished recipe sets Clean: the foods on the table go and the dish stays. Otherwise each food
    /// on the table sets its flag.
    /// </summary>
    void Update()
    {
        if (Clean)
        {
            for (int n = 0; n < transform.childCount; n++)
            {
                if (transform.GetChild(n).tag != "P2Dish")
                {
                    Destroy(transform.GetChild(n).gameObject);
                }
            }
            P2食物.P2Pumpkin = false;
            P2食物.P2Steak = false;
            P2食物.P2Tomato = false;
            P2食物.P2Chicken = false;
            Clean = false;
        }
        else
        {
            for (int n = 0; n < transform.childCount; n++)
            {
                string 食物 = transform.GetChild(n).tag;
                if (食物 == "Pumpkin")
                {
                    P2食物.P2Pumpkin = true;
                }
                if (食物 == "Steak")
                {
                    P2食物.P2Steak = true;
                }
                if (食物 == "Tomato")
                {
                    P2食物.P2Tomato = true;
                }
                if (食物 == "Chicken")
                {
                    P2食物.P2Chicken = true;
                }
            }
        }
    }
}
