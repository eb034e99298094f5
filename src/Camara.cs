/*
 * Moves this object to follow a target transform at a fixed offset.
 */
using UnityEngine;

public class Camara : MonoBehaviour
{
    public Transform jugador;
    public Vector3 desplazamiento;
    private void FixedUpdate()
    {
        // Example: player at (1,0,2) with offset (0,5,-7) gives (1,5,-5).
        this.transform.position = new Vector3(jugador.position.x + desplazamiento.x, jugador.position.y + desplazamiento.y, jugador.position.z + desplazamiento.z);

    }
}
