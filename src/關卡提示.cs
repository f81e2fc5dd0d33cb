/*
 * Counts down on an Image. Timer runs every second from time zero and decrements i before checking
 * it. Values 3, 2, 1 and 0 show Count[3] down to Count[0], so Count needs four sprites. At 3 the
 * rect is also resized to 200×200. At 0 the timer stops and the object is destroyed one second
 * later. For example, i set to 4 shows Count[3] at 0 s and Count[0] at 3 s, and the object is
 * removed at 4 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class 關卡提示 : MonoBehaviour
{
    public int i;
    Image image;
    public Sprite[] Count;
    // Start is called before the first frame update
    void Start()
    {
        image = gameObject.GetComponent<Image>();
        InvokeRepeating("Timer", 0f, 1f);
    }

    // Update is called once per frame
    void Update()
    {

    }
    void Timer()
    {
        RectTransform rectTransform = gameObject.GetComponent<RectTransform>();
        i -= 1;
        if (i == 3)
        {
            rectTransform.sizeDelta = new Vector2(200, 200);
            image.sprite = Count[3];
        }
        else if (i == 2)
        {
            image.sprite = Count[2];
        }
        else if (i == 1)
        {
            image.sprite = Count[1];
        }
        else if (i == 0)
        {

            image.sprite = Count[0];
            CancelInvoke("Timer");
            Destroy(gameObject, 1f);
        }
    }
}
