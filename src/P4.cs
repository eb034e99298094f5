/*
 * Any collider entering the trigger hides T4 and shows t4.
 */
using UnityEngine;

public class P4 : MonoBehaviour
{
    public GameObject T4, t4;
    void OnTriggerEnter(Collider objeto)
    {
        T4.SetActive(false);
        t4.SetActive(true);

    }
}
