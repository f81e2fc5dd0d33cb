// The scenes, built in code with only the objects and field values the game's scripts use. Sprites are blank placeholders.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>The build list: 教學 is at build index 1.</summary>
    public static void Register()
    {
        SceneManager.Register("主頁", () => new GameObject("主頁").AddComponent<主頁>());
        SceneManager.Register("教學", 教學);
        SceneManager.Register("角色選擇", () => new GameObject("角色選擇").AddComponent<過場UI>());
        // The 過場 scenes are 過場1 to 過場8, each holding one 過場UI object, and the maps are Map1 to
        // Map7.
        for (int n = 1; n <= 8; n++)
            SceneManager.Register("過場" + n, () => new GameObject("過場UI").AddComponent<過場UI>());
        for (int n = 1; n <= 7; n++)
        {
            // The copy gives each lambda its own number; capturing n itself would make every map
            // build with the value n has after the loop, which is 8.
            int map = n;
            SceneManager.Register("Map" + n, () => Map(map));
        }
    }

    static GameObject At(string name, float x, float z, bool prefab = false)
    {
        // A prefab is never updated or found until Instantiate copies it; every object here stands
        // at height 0 on the x–z plane.
        GameObject o = prefab ? Engine.Prefab(name) : new GameObject(name);
        o.transform.position = new Vector3(x, 0, z);
        return o;
    }

    static GameObject Solid(GameObject o, string tag = "Untagged", bool trigger = false)
    {
        o.tag = tag;
        // In the stubbed physics every collider is a 1×1×1 box, so two solids touch when their
        // positions differ by less than 1 on each axis.
        o.AddComponent<Collider>().isTrigger = trigger;
        return o;
    }

    static Image Picture(string name, bool prefab = false) => At(name, 0, 0, prefab).AddComponent<Image>();
    static Sprite[] Blank(int count) => Enumerable.Range(0, count).Select(_ => new Sprite()).ToArray();
    /// <summary>
    /// Each food prefab is tagged with its own name, which is what the tag checks in P1測試, P2測試 and
    /// the table scripts compare against.
    /// </summary>
    static GameObject[] Foods(params string[] tags) => tags.Select(tag => Solid(Engine.Prefab(tag), tag)).ToArray();

    /// <summary>Each character is a prefab that a practice object puts under its holder; returns the holders.</summary>
    static GameObject[] Players()
    {
        GameObject[] holders = { At("Player1", -3, 0), At("Player2", 3, 0) };
        // Speed 5 and the scripts are set on the prefabs, and any copy made by Instantiate gets
        // these public field values.
        GameObject p1 = Solid(Engine.Prefab("P1")), p2 = Solid(Engine.Prefab("P2"));
        p1.AddComponent<P1角色移動>().speed = 5;
        p1.AddComponent<P1測試>();
        p2.AddComponent<P2角色移動>().speed = 5;
        p2.AddComponent<P2測試>();
        GameObject[] characters = { p1, p2 };
        for (int n = 0; n < 2; n++)
        {
            // practice1 pairs P1 with the holder Player1 at x = -3, and practice2 pairs P2 with
            // Player2 at x = 3.
            practice practice = new GameObject("practice" + (n + 1)).AddComponent<practice>();
            practice.Player = characters[n];
            practice.Spawnposition = holders[n].transform;
        }
        return holders;
    }

    static GameObject[] Tables(bool prefab)
    {
        // Scene tables stand at (-3, 4) and (3, 4). The tutorial's tables are prefabs at the
        // origin, and their positions are given to PlayerCheck separately.
        float x = prefab ? 0 : 3, z = prefab ? 0 : 4;
        GameObject p1 = Solid(At("P1食物放置區", -x, z, prefab)), p2 = Solid(At("P2食物放置區", x, z, prefab));
        // There are three dishes, one for each of 食譜1 to 食譜3, so AFoodSpawn to CFoodSpawn use
        // indexes 0 to 2. The P1Dish tag keeps them on the table when P1桌上食物判定 clears it.
        p1.AddComponent<P1食物>().料理 = Foods("P1Dish", "P1Dish", "P1Dish");
        p1.AddComponent<P1桌上食物判定>();
        p2.AddComponent<P2食物>().料理 = Foods("P2Dish", "P2Dish", "P2Dish");
        p2.AddComponent<P2桌上食物判定>();
        return new[] { p1, p2 };
    }

    /// <summary>Each player has a pumpkin, a steak and a tomato to gather on the way out from the holder.</summary>
    static void 教學()
    {
        Players();
        PlayerCheck check = new GameObject("PlayerCheck").AddComponent<PlayerCheck>();
        check.食物放置桌 = Tables(true);
        check.食物放置區位置 = new[] { At("P1食物放置區位置", -3, 4).transform, At("P2食物放置區位置", 3, 4).transform };
        check.聖盤 = Solid(Engine.Prefab("聖盤"));
        check.聖盤.AddComponent<聖杯>();
        check.聖盤位置 = At("聖盤位置", 0, 6).transform;
        // UI換圖 shows 圖片[i], so eleven sprites let the tutorial step run from 0 to 10.
        Picture("教學圖").gameObject.AddComponent<UI換圖>().圖片 = Blank(11);
        Picture("操作提示").gameObject.AddComponent<操作提示>();
        GameObject panel = new GameObject("食譜面板");
        panel.AddComponent<CanvasGroup>();
        panel.AddComponent<UI開關>();
        教學關食譜 recipe = panel.AddComponent<教學關食譜>();
        recipe.image = new[] { Picture("南瓜圖", true), Picture("牛排圖", true), Picture("番茄圖", true) };
        recipe.A = At("A", -1, 9).transform;
        recipe.B = At("B", 0, 9).transform;
        recipe.C = At("C", 1, 9).transform;
        教學關玩家確認 confirm = new GameObject("教學關玩家確認").AddComponent<教學關玩家確認>();
        confirm.確認鍵 = new[] { Picture("P1確認鍵").gameObject, Picture("P2確認鍵").gameObject };
        confirm.ponechoose = confirm.確認鍵[0].AddComponent<教學關P1確認>();
        confirm.ptwochoose = confirm.確認鍵[1].AddComponent<教學關P2確認>();
        string[] tags = { "Pumpkin", "Steak", "Tomato" };
        for (int n = 0; n < 6; n++)
        {
            // For n from 0 to 5 the food is tags[n % 3], and the side is left for n < 3. x = ±(5 +
            // 2·(n % 3)) puts pumpkins at ±5, steaks at ±7 and tomatoes at ±9, outward from the
            // holders at ±3.
            食物掉落 spawner = At(tags[n % 3] + "掉落", (n < 3 ? -1 : 1) * (5 + 2 * (n % 3)), 0).AddComponent<食物掉落>();
            spawner.食物 = Foods(tags[n % 3]);
            spawner.生成位置 = spawner.transform;
        }
    }

    /// <summary>
    /// Foods lie in a row behind the holders, a timed spawner further back; the cup is ahead of the
    /// tables; planks cross far ahead and the post stands to the right, off the players' paths.
    /// </summary>
    static void Map(int n)
    {
        GameObject[] holders = Players();
        場景角色重啟 round = new GameObject("場景角色重啟").AddComponent<場景角色重啟>();
        round.Player1 = holders[0];
        round.Player2 = holders[1];
        round.StartRoundTime = 4;
        round.Time = new GameObject("Time");
        time timer = round.Time.AddComponent<time>();
        // The timer stays off until 場景角色重啟 enables it; then 90 seconds run before the next scene
        // loads.
        timer.enabled = false;
        timer.秒數 = 90;
        // Map n leads to 過場(n + 2), so Map1 goes to 過場3 and Map6 to 過場8, while Map7 returns to 主頁.
        timer.下一個場景 = n < 7 ? "過場" + (n + 2) : "主頁";
        Image hint = Picture("關卡提示");
        // In the stubbed engine, transform stays the plain Transform made with the object, and
        // GetComponent<RectTransform>() finds this added one.
        hint.gameObject.AddComponent<RectTransform>();
        關卡提示 count = hint.gameObject.AddComponent<關卡提示>();
        count.i = 4;
        count.Count = Blank(4);
        Tables(false);

        GameObject recipe = new GameObject("Recipe");
        // The three recipe scripts share the same three pictures, and only 食譜1 starts enabled.
        Image[] pictures = { Picture("食材1"), Picture("食材2"), Picture("食材3") };
        食譜1 a = recipe.AddComponent<食譜1>();
        a.image = pictures;
        a.ImagePumpkin = new Sprite();
        a.ImageSteak = new Sprite();
        a.ImageTomato = new Sprite();
        食譜2 b = recipe.AddComponent<食譜2>();
        b.image = pictures;
        b.ImagePumpkin = new Sprite();
        b.ImageChicken = new Sprite();
        b.ImageTomato = new Sprite();
        b.enabled = false;
        食譜3 c = recipe.AddComponent<食譜3>();
        c.image = pictures;
        c.ImagePumpkin = new Sprite();
        c.ImageChicken = new Sprite();
        c.ImageSteak = new Sprite();
        c.enabled = false;
        new GameObject("食譜管理").AddComponent<食譜管理>().Recipe = recipe;

        // Map1 to Map3 get a moving cup that starts at its Left point (-6, 7), with Right at (6,
        // 7). Map4 to Map7 get a fixed cup at (0, 7).
        GameObject cup = Solid(At("聖杯", n <= 3 ? -6 : 0, 7));
        if (n <= 3)
        {
            換位置聖杯 moving = cup.AddComponent<換位置聖杯>();
            moving.Left = At("Left", -6, 7).transform;
            moving.Right = At("Right", 6, 7).transform;
        }
        else
            cup.AddComponent<聖杯>();

        string[] tags = { "Pumpkin", "Steak", "Tomato", "Chicken" };
        for (int f = 0; f < 4; f++)
        {
            // x = -4.5 + 3f gives -4.5, -1.5, 1.5 and 4.5 for pumpkin, steak, tomato and chicken,
            // all at z = -4, behind the holders.
            正式關食物掉落 spawner = At(tags[f] + "掉落", -4.5f + 3 * f, -4).AddComponent<正式關食物掉落>();
            spawner.食物 = Foods(tags[f]);
            spawner.生成位置 = spawner.transform;
        }
        // Its trigger collider makes touching objects get OnTriggerEnter and OnTriggerStay rather
        // than OnCollisionEnter. It holds all four food prefabs and one spawn point.
        正式關2食物掉落 timed = Solid(At("正式關2食物掉落", 0, -7), trigger: true).AddComponent<正式關2食物掉落>();
        timed.食物 = Foods(tags);
        timed.生成位置 = new[] { timed.transform };

        木板生成 planks = new GameObject("木板生成").AddComponent<木板生成>();
        // The plank is a prefab, so it appears only as copies, and its spawn point is at (-12,
        // 12).
        planks.Plank = Solid(At("木板", 0, 0, true));
        planks.Plank.AddComponent<木板>();
        planks.SpawnPosition = At("木板位置", -12, 12).transform;
        // The post at (9, 0) is solid, so a player touching it sets 木樁.attach in P1測試 or P2測試.
        GameObject post = Solid(At("木樁", 9, 0));
        post.AddComponent<Animation>();
        post.AddComponent<木樁>();
    }
}
