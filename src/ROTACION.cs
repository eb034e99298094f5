using UnityEngine;


public class ROTACION : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Turns 0.8 degrees per frame, not per second, so 60 fps gives 48 degrees a second.
        transform.Rotate(new Vector3(0, 0.8f, 0));
    }
}
