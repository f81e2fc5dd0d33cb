/*
 * Keeps the CanvasGroup invisible and 教學關食譜 disabled until step 3. It then shows the group at once
 * and enables 教學關食譜 two seconds later, only once.
 */
using UnityEngine;

public class UI開關 : MonoBehaviour
{
    bool exist;
    void Start()
    {
        GetComponent<CanvasGroup>().alpha = 0;
        exist = false;
        gameObject.GetComponent<教學關食譜>().enabled = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (UI換圖.i == 3 && !exist)
        {
            GetComponent<CanvasGroup>().alpha = 1;
            Invoke("Open", 2);
            exist = true;
        }
    }
    void Open()
    {
            gameObject.GetComponent<教學關食譜>().enabled = true;
    }

}
