using UnityEngine;

public class P1桌上食物判定 : MonoBehaviour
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
                if (transform.GetChild(n).tag != "P1Dish")
                {
                    Destroy(transform.GetChild(n).gameObject);
                }
            }
            P1食物.P1Pumpkin = false;
            P1食物.P1Steak = false;
            P1食物.P1Tomato = false;
            P1食物.P1Chicken = false;
            Clean = false;
        }
        else
        {
            for (int n = 0; n < transform.childCount; n++)
            {
                string 食物 = transform.GetChild(n).tag;
                if (食物 == "Pumpkin")
                {
                    P1食物.P1Pumpkin = true;
                }
                if (食物 == "Steak")
                {
                    P1食物.P1Steak = true;
                }
                if (食物 == "Tomato")
                {
                    P1食物.P1Tomato = true;
                }
                if (食物 == "Chicken")
                {
                    P1食物.P1Chicken = true;
                }
            }
        }
    }
}
