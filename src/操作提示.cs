/*
 * Shows the Image only while the tutorial step is 1, rechecked every frame. The image starts
 * hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class 操作提示 : MonoBehaviour
{
    Image image;
    void Start()
    {
        image = gameObject.GetComponent<Image>();
        image.enabled = false;
    }

    void Update()
    {
        if(UI換圖.i == 1)
        {
            image.enabled = true;
        }
        else
        {
            image.enabled = false;
        }
    }
}
