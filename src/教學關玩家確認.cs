/*
 * Activates both 確認鍵 objects at step 10 and never hides them again. While both players' choose
 * flags are true, it loads Map1 after one second.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class 教學關玩家確認 : MonoBehaviour
{
    public GameObject[] 確認鍵;
    public 教學關P1確認 ponechoose;
    public 教學關P2確認 ptwochoose;
    void Start()
    {
        確認鍵[0].SetActive(false);
        確認鍵[1].SetActive(false);
    }

    void Update()
    {
        if (UI換圖.i == 10)
        {
            確認鍵[0].SetActive(true);
            確認鍵[1].SetActive(true);
        }

        if(ponechoose.P1choose && ptwochoose.P2choose)
        {
            // Queued again on every frame both flags stay true, so unchoosing within the second
            // leaves earlier loads pending.
            Invoke("ChangeMap", 1.0f);
        }
    }

    void ChangeMap()
    {
        SceneManager.LoadScene("Map1");
    }
}
