// Does the Unity engine's part: builds the scenes, clicks the menu's button and runs the frames.
using UnityEngine;
using UnityEngine.SceneManagement;

// Runs the menu command named by the first argument, or Jugar, and stops with a message unless
// that command loaded scene 2 without asking to quit. It then builds the game scene as a list of
// named objects and wires the five points to them. Each further argument is played as a key held
// for 25 frames of Update, movement, trigger checks and FixedUpdate. Every object's position, turn
// and visibility is printed last.
var menu = new GameObject("Menu");
menu.AddComponent<ControlMenu>();
menu.SendMessage(args.Length > 0 ? args[0] : "Jugar");
if (Application.salirPedido || SceneManager.escenaCargada != 2)
{
    Console.WriteLine(Application.salirPedido ? "Quit requested" : "Scene " + SceneManager.escenaCargada);
    return;
}

var objetos = new List<GameObject>();
GameObject Crear(string nombre, float z = 0)
{
    objetos.Add(new GameObject(nombre) { transform = { position = new Vector3(0, 0, z) } });
    return objetos[^1];
}

var jugador = Crear("Jugador");
var rb = jugador.AddComponent<Rigidbody>();
var colisionador = jugador.AddComponent<Collider>();
jugador.AddComponent<ControlJugador>();
var camara = Crear("Camara").AddComponent<Camara>();
camara.jugador = jugador.transform;
camara.desplazamiento = new Vector3(0, 5, -10);
Crear("Rotacion").AddComponent<ROTACION>();
foreach (var i in "12345")
{
    Crear("T" + i);
    Crear("t" + i).SetActive(false);
}
Crear("Video").SetActive(false);
MonoBehaviour[] puntos = [Crear("P1", 4).AddComponent<P1>(), Crear("P2", 8).AddComponent<P2>(),
    Crear("P3", 12).AddComponent<P3>(), Crear("P4", 16).AddComponent<P4>(), Crear("P5", 20).AddComponent<P5>()];
// As the scene does, joins each point's fields to the objects of their names.
foreach (var punto in puntos)
    foreach (var campo in punto.GetType().GetFields())
        campo.SetValue(punto, objetos.First(o => o.name == campo.Name));

// True when a lies within 1 of b, judged on the squared distance: (0,0,3.5) against a point at
// (0,0,4) gives 0.25, so it is inside.
bool Dentro(Vector3 a, Vector3 b)
{
    var d = a + b * -1;
    return d.x * d.x + d.y * d.y + d.z * d.z <= 1;
}

foreach (var o in objetos) o.SendMessage("Start");
foreach (var nombre in args.Skip(1))
{
    // A name that is not a KeyCode, compared case-sensitively, holds no key; 25 frames of 0.02
    // make half a second per argument.
    Input.teclas = Enum.IsDefined(typeof(KeyCode), nombre) ? [Enum.Parse<KeyCode>(nombre)] : [];
    for (int frame = 0; frame < 25; frame++)
    {
        foreach (var o in objetos) o.SendMessage("Update");
        var antes = jugador.transform.position;
        jugador.transform.position += rb.velocity * Time.deltaTime;
        foreach (var punto in puntos)
            if (!Dentro(antes, punto.transform.position) && Dentro(jugador.transform.position, punto.transform.position))
                punto.gameObject.SendMessage("OnTriggerEnter", colisionador);
        foreach (var o in objetos) o.SendMessage("FixedUpdate");
    }
}

foreach (var o in objetos)
{
    var p = o.transform.position;
    Console.WriteLine($"{o.name} ({p.x:0.#}, {p.y:0.#}, {p.z:0.#}) y={o.transform.eulerAngles.y:0.#}{(o.activeSelf ? "" : " hidden")}");
}
