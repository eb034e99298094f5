/*
 * Any collider entering the trigger hides T3 and shows t3.
 */
using UnityEngine;

public class P3 : MonoBehaviour
{
    public GameObject T3, t3;
    void OnTriggerEnter(Collider objeto)
    {
        T3.SetActive(false);
        t3.SetActive(true);

    }
}
