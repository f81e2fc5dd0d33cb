/*
 * Spawns one random food at start, then again at about 5 s, 15 s, 25 s and so on, ignoring any
 * food already present.
 */
using UnityEngine;

public class 食物掉落 : MonoBehaviour
{
    public GameObject[] 食物;
    public Transform 生成位置;
    public bool re;
    private void Start()
    {
        Instantiate(食物[Random.Range(0, 食物.Length)], 生成位置);
        re = false;
        InvokeRepeating("Reset", 5f, 10f);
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

    void Reset()
    {
        re = true;
    }
}
