/*
 * Any collider entering the trigger hides T2 and shows t2.
 */
using UnityEngine;

public class P2 : MonoBehaviour
{
    public GameObject T2, t2;
    void OnTriggerEnter(Collider objeto)
    {
        T2.SetActive(false);
        t2.SetActive(true);

    }
}
