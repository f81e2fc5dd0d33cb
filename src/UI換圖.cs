using UnityEngine;
using UnityEngine.UI;

public class UI換圖 : MonoBehaviour
{
    /// <summary>
    /// The tutorial step that the other scripts read and set. It is static, so it outlives scene loads.
    /// </summary>
    public static int i;
    public Sprite[] 圖片;
    Image image;
    void Start()
    {
        i = 0;
        image = gameObject.GetComponent<Image>();
    }

    // Shows the picture of the current step.
    void Update()
    {
        image.sprite = 圖片[i];
    }
}
