/*
 * Tests each component on its own bare object, driving it with SendMessage or direct calls as the
 * example does, and checks velocity, rotation, position, visibility and the loaded scene. The
 * player test starts from velocity (1,0,1) and runs one Update. WASD set a speed of 8 on one axis,
 * the arrows keep the velocity and turn by 90 degrees per second times deltaTime, and no key stops
 * the player.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the stand-in's Input and scene are static.
public class JuegoTests
{
    static T Crear<T>() where T : Component, new() => new GameObject("").AddComponent<T>();

    [Theory]
    [InlineData(KeyCode.W, 0, 8, 0)]
    [InlineData(KeyCode.A, -8, 0, 0)]
    [InlineData(KeyCode.S, 0, -8, 0)]
    [InlineData(KeyCode.D, 8, 0, 0)]
    [InlineData(KeyCode.LeftArrow, 1, 1, -90)]
    [InlineData(KeyCode.RightArrow, 1, 1, 90)]
    [InlineData(null, 0, 0, 0)]
    public void Jugador_se_mueve_gira_o_para(KeyCode? tecla, float x, float z, float grados)
    {
        var rb = Crear<Rigidbody>();
        rb.gameObject.AddComponent<ControlJugador>();
        rb.gameObject.SendMessage("Start");
        rb.velocity = new Vector3(1, 0, 1);
        Input.teclas = tecla == null ? [] : [tecla.Value];
        rb.gameObject.SendMessage("Update");
        Assert.Equal(new Vector3(x, 0, z), rb.velocity);
        // RightArrow expects 90 × 0.02 = 1.8 degrees after the one Update.
        Assert.Equal(grados * Time.deltaTime, rb.transform.eulerAngles.y);
    }

    [Fact]
    public void Camara_sigue_al_jugador()
    {
        var camara = Crear<Camara>();
        camara.jugador = new Transform { position = new Vector3(1, 2, 3) };
        camara.desplazamiento = new Vector3(0, 5, -10);
        camara.gameObject.SendMessage("FixedUpdate");
        // Player (1,2,3) plus offset (0,5,-10) gives (1,7,-7).
        Assert.Equal(new Vector3(1, 7, -7), camara.transform.position);
    }

    // All start shown but the one to show; after the trigger only that one is.
    static void Disparar<T>(string mostrado) where T : MonoBehaviour, new()
    {
        var punto = Crear<T>();
        var campos = typeof(T).GetFields();
        foreach (var campo in campos)
            campo.SetValue(punto, new GameObject(campo.Name) { activeSelf = campo.Name != mostrado });
        punto.gameObject.SendMessage("OnTriggerEnter", Crear<Collider>());
        foreach (var campo in campos)
            Assert.Equal(campo.Name == mostrado, ((GameObject)campo.GetValue(punto)).activeSelf);
    }

    [Fact]
    public void Puntos_ocultan_y_muestran()
    {
        Disparar<P1>("t1");
        Disparar<P2>("t2");
        Disparar<P3>("t3");
        Disparar<P4>("t4");
        // P5 shows Video, not a t object.
        Disparar<P5>("Video");
    }

    [Fact]
    public void ROTACION_gira_cada_frame()
    {
        var rotacion = Crear<ROTACION>();
        rotacion.gameObject.SendMessage("Update");
        Assert.Equal(0.8f, rotacion.transform.eulerAngles.y);
    }

    [Fact]
    public void Menu_carga_escenas_y_sale()
    {
        var menu = Crear<ControlMenu>();
        menu.Jugar();
        Assert.Equal(2, SceneManager.escenaCargada);
        menu.Creditos();
        Assert.Equal(1, SceneManager.escenaCargada);
        menu.Salir();
        // The flag is static and stays set for later tests.
        Assert.True(Application.salirPedido);
    }
}
