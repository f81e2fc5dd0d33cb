using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The round timer that 場景角色重啟 enables: when its seconds have run out, the next scene loads.
/// </summary>
public class time : MonoBehaviour
{
    public float 秒數;
    public string 下一個場景;

    void Update()
    {
        秒數 -= Time.deltaTime;
        if (秒數 <= 0)
        {
            SceneManager.LoadScene(下一個場景);
        }
    }
}
