/*
 * Starting 30 seconds after Start and every 20 seconds after that, enables one of the three recipe
 * components on Recipe at random and disables the other two.
 */
using UnityEngine;

public class 食譜管理 : MonoBehaviour
{
    public GameObject Recipe;

    食譜1 A;
    食譜2 B;
    食譜3 C;

    public static int i;

    // Start is called before the first frame update
    void Start()
    {
        // Recipe must carry all three components, or Change fails on a null reference.
        A = Recipe.GetComponent<食譜1>();
        B = Recipe.GetComponent<食譜2>();
        C = Recipe.GetComponent<食譜3>();

        InvokeRepeating("Change", 30, 20);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void Change()
    {
        // Integer Random.Range excludes the upper bound, so i is 0, 1 or 2. It is static, so other
        // code can read the current pick.
        i = Random.Range(0, 3);
        if (i == 0)
        {
            B.enabled = false;
            C.enabled = false;
            print("A");
            A.enabled = true;

        }
        if (i == 1)
        {
            A.enabled = false;
            C.enabled = false;
            print("B");
            B.enabled = true;
        }
        if (i == 2)
        {
            A.enabled = false;
            B.enabled = false;
            print("C");
            C.enabled = true;
        }
    }

}
