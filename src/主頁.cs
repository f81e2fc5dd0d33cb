/*
 * Main menu: Charater or Space loads "角色選擇", and Exit or Escape quits the application. Quitting is
 * ignored inside the editor.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class 主頁 : MonoBehaviour
{
    public Image image;
    public void Charater()
    {
        SceneManager.LoadScene("角色選擇");
    }
    public void Exit()
    {
        Application.Quit();
    }

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            SceneManager.LoadScene("角色選擇");
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }

    }
}
