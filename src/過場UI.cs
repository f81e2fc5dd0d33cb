/*
 * Transition timer: Start sets i to 7 and Timer runs every second from time zero. Calls at 0, 1,
 * …, 6 s take i from 6 down to 0, so Change is set after about six seconds. Update then maps the
 * scene name captured in Start, 過場1 to 過場8, to its target scene. It queues that loader each frame
 * until the load takes effect.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class 過場UI : MonoBehaviour
{
    public int i;
    public bool Change;
    Scene scene;
    void Start()
    {
        i = 7;
        scene = SceneManager.GetActiveScene();
        Change = false;
        InvokeRepeating("Timer", 0f, 1f);
    }

    void Update()
    {
        if (Change)
        {
            if(scene.name == "過場1")
            {
                Invoke("Training", 0f);
            }
            if (scene.name == "過場2")
            {
                Invoke("Map1", 0f);
            }
            if (scene.name == "過場3")
            {
                Invoke("Map2", 0f);
            }
            if (scene.name == "過場4")
            {
                Invoke("Map3", 0f);
            }
            if (scene.name == "過場5")
            {
                Invoke("Map4", 0f);
            }
            if (scene.name == "過場6")
            {
                Invoke("Map5", 0f);
            }
            if (scene.name == "過場7")
            {
                Invoke("Map6", 0f);
            }
            if (scene.name == "過場8")
            {
                Invoke("Map7", 0f);
            }
        }
    }
    /// <summary>
    /// CancelInvoke stops the countdown at zero so i never goes negative.
    /// </summary>
    void Timer()
    {
        i -= 1;
        if (i == 0)
        {
            Change = true;
            CancelInvoke("Timer");
        }
    }
    /// <summary>
    /// Public loaders can also serve as UI button handlers.
    /// </summary>
    public void Training()
    {
        SceneManager.LoadScene("教學");
    }
    public void Map1()
    {
        SceneManager.LoadScene("Map1");
    }
    public void Map2()
    {
        SceneManager.LoadScene("Map2");
    }
    public void Map3()
    {
        SceneManager.LoadScene("Map3");
    }
    public void Map4()
    {
        SceneManager.LoadScene("Map4");
    }
    public void Map5()
    {
        SceneManager.LoadScene("Map5");
    }
    public void Map6()
    {
        SceneManager.LoadScene("Map6");
    }
    public void Map7()
    {
        SceneManager.LoadScene("Map7");
    }
}
