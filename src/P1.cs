/*
 * Any collider entering the trigger hides T1 and shows t1.
 */
using UnityEngine;

public class P1 : MonoBehaviour
{
    public GameObject T1, t1;
    void OnTriggerEnter(Collider objeto)
    {
        T1.SetActive(false);
        t1.SetActive(true);

    }
}
