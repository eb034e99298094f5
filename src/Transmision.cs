using UnityEngine;
using UnityEngine.SceneManagement;

public class Transmision : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
       
    }
}
