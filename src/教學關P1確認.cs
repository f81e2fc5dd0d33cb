/*
 * At step 10, S toggles P1choose, and each frame the Image shows the state: red while unchosen,
 * dark grey once chosen. At other steps, input and colour are left unchanged. 教學關玩家確認 reads
 * P1choose to start Map1.
 */
using UnityEngine;
using UnityEngine.UI;

public class 教學關P1確認 : MonoBehaviour
{
    public bool P1choose;

    private void Start()
    {
    }

    private void Update()
    {
        if (UI換圖.i==10)
        {
            if (Input.GetKeyDown(KeyCode.S))
            {
                if (P1choose)
                {
                    P1choose = false;
                }
                else if (!P1choose)
                {
                    P1choose = true;
                }
            }

            if (!P1choose)
            {
                gameObject.GetComponent<Image>().color = new Color32(238, 17, 17, 255);
            }
            else
            {
                gameObject.GetComponent<Image>().color = new Color32(25, 25, 25, 255);
            }
        }
    }
}
