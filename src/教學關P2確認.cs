/*
 * At step 10, the down arrow toggles P2choose, and each frame the Image is blue while unchosen and
 * dark grey once chosen. At other steps nothing changes. 教學關玩家確認 reads the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class 教學關P2確認 : MonoBehaviour
{
    public bool P2choose;
    private void Start()
    {
    }

    void Update()
    {
        if (UI換圖.i == 10)
        {
            if (Input.GetKeyDown(KeyCode.DownArrow))
            {
                if (P2choose)
                {
                    P2choose = false;
                }
                else if (!P2choose)
                {
                    P2choose = true;
                }
            }

            if (!P2choose)
            {
                gameObject.GetComponent<Image>().color = new Color32(20, 33, 225, 255);
            }
            else
            {
                gameObject.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
            }
        }
    }
}
