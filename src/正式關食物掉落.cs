/*
 * Spawns one random food at start, then every ten seconds after that, whether or not earlier food
 * remains.
 */
using UnityEngine;

public class 正式關食物掉落 : MonoBehaviour
{
    public GameObject[] 食物;
    public Transform 生成位置;
    public bool re;
    private void Start()
    {
        Instantiate(食物[Random.Range(0, 食物.Length)], 生成位置);
        re = false;
        InvokeRepeating("Reset", 10f, 10f);
    }

    void Update()
    {
        if (re)
        {
            print("reSpawn");
            Instantiate(食物[Random.Range(0, 食物.Length)], 生成位置);
            re = false;
        }
    }

    /// <summary>
    /// Only raises the flag; the spawn happens on the next Update.
    /// </summary>
    void Reset()
    {
        re = true;
    }
}
