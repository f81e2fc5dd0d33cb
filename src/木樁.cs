/*
 * Plays Idle_大力士 every frame and destroys the object half a second after attach is set. attach is
 * static, so one set affects every instance, and each Start resets it.
 */
using UnityEngine;

public class 木樁 : MonoBehaviour
{
    Animation anim;
    public static bool attach;

    private void Start()
    {
        anim = gameObject.GetComponent<Animation>();
        attach = false;
    }
    void Update()
    {
        anim.Play("Idle_大力士");
        if (attach)
        {
            Destroy(gameObject, 0.5f);
        }
    }
}
