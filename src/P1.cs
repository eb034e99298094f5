using UnityEngine;

public partial class P1 : MonoBehaviour
{
    /// <summary>
    /// Any collider entering fires this, not only the player.
    /// </summary>
    void OnTriggerEnter(Collider objeto)
    {
        T1.SetActive(false);
        t1.SetActive(true);

    }
}
