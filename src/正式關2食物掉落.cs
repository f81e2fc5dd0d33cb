/*
 * Spawns a random food, then respawns three seconds after the trigger stops reporting anything
 * inside. While Check is true, FixedUpdate clears FoodExist each physics step and OnTriggerStay
 * sets it again for any collider staying in the trigger. Once nothing stays, Update queues 生成 and
 * clears Check until the new spawn.
 */
using UnityEngine;

public class 正式關2食物掉落 : MonoBehaviour
{
    public GameObject[] 食物;
    public Transform[] 生成位置;
    public bool FoodExist;
    public bool Check;
    private void Start()
    {
        Instantiate(食物[Random.Range(0, 食物.Length)], 生成位置[0]);
        Check = true;
    }
    void Update()
    {
        if(FoodExist == false)
        {
            Invoke("生成", 3f);
            Check = false;
            FoodExist = true;
        }
    }

    private void FixedUpdate()
    {
        if (Check == true)
        {
            FoodExist = false;
        }
    }
    private void OnTriggerStay(Collider Food)
    {
        FoodExist = true;
    }

    void 生成()
    {
         Instantiate(食物[Random.Range(0, 食物.Length)], 生成位置[0]);
        Check = true;
    }
}
