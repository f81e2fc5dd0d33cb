/*
 * Steps the tutorial counter UI換圖.i through timed stages and ends by loading scene "過場2". Start
 * queues step 1 after one second. Update then reads movement keys, both players' food lists and
 * the current step, and each branch queues a private method by name with Invoke that writes the
 * next step. 教學關食譜 sets step 6 and 聖杯 or 換位置聖杯 set step 8, so the sequence depends on those
 * scripts too.
 */
using UnityEngine;

public class PlayerCheck : MonoBehaviour
{
    public int UI;
    public GameObject Table;
    public Transform[] Tablespawn;
    /// <summary>
    /// Tableexist lets the step 2 branch run once; Tableexist1 lets the table spawn run once.
    /// </summary>
    bool Tableexist;
    bool Tableexist1;
    public GameObject 聖盤;
    public Transform 聖盤位置;
    public GameObject[] 食物放置桌;
    public Transform[] 食物放置區位置;
    bool 圖6;
    /// <summary>
    /// Static so the dish collectors can set it when they move the step to 8.
    /// </summary>
    public static bool 繳交完成;
    public bool P1_Move;
    public bool P2_Move;
    void Start()
    {
        Tableexist = false;
        Tableexist1 = false;
        圖6 = true;
        繳交完成 = false;
        Invoke("圖1", 1f);
        P1_Move = false;
        P2_Move = false;
    }

    void Update()
    {
        // Mirrors the shared step only for display.
        UI = UI換圖.i;
        if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.D))
        {
            P1_Move = true;
        }
        if (Input.GetKey(KeyCode.UpArrow) || Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.DownArrow) || Input.GetKey(KeyCode.RightArrow))
        {
            P2_Move = true;
        }
        // Runs on the first frame both players hold food, whatever the current step, and forces
        // step 3.
        if(P1測試.擁有的食物.Count > 0 && P2測試.擁有的食物.Count > 0 && !Tableexist1)
        {
            UI換圖.i = 3;
            print("桌子生成");
            Invoke("料理放置桌生成", 0.1f);
            Tableexist1 = true;
        }
        // Both players must have pressed one of their movement keys since Start; the flags are
        // never cleared.
        if (P1_Move && P2_Move && !Tableexist && UI換圖.i == 1)
        {
            Invoke("圖2", 0f);
            Tableexist = true;
        }
        // Every frame at step 4 queues another 圖5; 3 s later each moves step 4, and only step 4, to 5.
        if ( UI換圖.i == 4)
        {
            Invoke("圖5", 3f);

        }
        if(UI換圖.i == 6 && 圖6)
        {
            Invoke("食譜完成", 2f);
            圖6 = false;
        }
        // Repeats each frame at step 8, queuing several 圖9 calls, which all write 9.
        if (繳交完成 && UI換圖.i == 8)
        {
            Invoke("圖9", 2f);
        }
        // Each frame at step 9 queues another load; the first fires three seconds after step 9
        // begins.
        if (UI換圖.i == 9)
        {
            Invoke("SceneChange", 3.0f);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Invoke("SceneChange", 0.5f);
        }
    }
    void 圖1()
    {
        UI換圖.i = 1;
    }
    void 圖2()
    {
        UI換圖.i = 2;
    }
    /// <summary>
    /// Each placement table becomes a child of its matching position, so both arrays need at least
    /// two entries.
    /// </summary>
    void 料理放置桌生成()
    {
        Instantiate(食物放置桌[0], 食物放置區位置[0]);
        Instantiate(食物放置桌[1], 食物放置區位置[1]);
    }
    void 圖5()
    {
        if (UI換圖.i == 4)
        {
            UI換圖.i = 5;
        }
    }

    void 食譜完成()
    {
        UI換圖.i = 7;
        Instantiate(聖盤, 聖盤位置);
    }
    void 圖9()
    {
        UI換圖.i = 9;
    }
    void SceneChange()
    {
       
        UnityEngine.SceneManagement.SceneManager.LoadScene("過場2");
       
    }
}
