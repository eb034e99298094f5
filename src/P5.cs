/*
 * Any collider entering the trigger hides T5 and objects t1 through t5, then activates Video.
 */
using UnityEngine;

public class P5 : MonoBehaviour
{
    public GameObject T5, t5, t4, t3, t2, t1, Video;
    void OnTriggerEnter(Collider objeto)
    {
        T5.SetActive(false);
        t5.SetActive(false);
        t4.SetActive(false);
        t3.SetActive(false);
        t2.SetActive(false);
        t1.SetActive(false);
        Video.SetActive(true);

    }
}
