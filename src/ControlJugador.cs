/*
 * Sets a fixed 8-unit velocity on the Rigidbody for WASD keys, and turns the object with the arrow
 * keys.
 */
using UnityEngine;

public class ControlJugador : MonoBehaviour
{
    /// <summary>
    /// Fetched in Start, so this object needs a Rigidbody.
    /// </summary>
    Rigidbody rb;
    // Start is called before the first frame update
    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    // Update is called once per frame
    void Update()
    {
        //Mov. del jugador
        if (Input.GetKey(KeyCode.W))
        {
            // Only the first held key in this chain takes effect, so W overrides A, S and D.
            rb.velocity = new Vector3(0, 0, 8f);

        }
        else if (Input.GetKey(KeyCode.A))
        {
            rb.velocity = new Vector3(-8f, 0, 0);
        }
        else if (Input.GetKey(KeyCode.S))
        {
            rb.velocity = new Vector3(0, 0, -8f);
        }
        else if (Input.GetKey(KeyCode.D))
        {
            rb.velocity = new Vector3(8f, 0, 0);
        }
        else if (Input.GetKey(KeyCode.LeftArrow))
        {
            // Arrow keys leave the previous velocity in place and turn 90 degrees per second.
            transform.Rotate(new Vector3(0, -90, 0) * Time.deltaTime);
        }
        else if (Input.GetKey(KeyCode.RightArrow))
        {
            transform.Rotate(new Vector3(0, 90, 0) * Time.deltaTime);
        }
        else
        {
            rb.velocity = new Vector3(0, 0, 0);
        }

    }
}
