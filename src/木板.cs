/*
 * Each physics step moves the object along its local x axis by a random 0.01 to 0.05 units.
 */
using UnityEngine;

public class 木板 : MonoBehaviour
{
    private void FixedUpdate()
    {
        transform.Translate(new Vector3(Random.Range(0.01f, 0.05f), 0f, 0f));
    }
}
