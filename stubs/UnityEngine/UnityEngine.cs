// A plain stand-in for the Unity engine: only what src/, the example and the tests call.
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public class Transform
    {
        public Vector3 position, eulerAngles;
        public void Rotate(Vector3 angulos) => eulerAngles += angulos;
    }

    public class GameObject
    {
        public string name;
        public Transform transform = new();
        public bool activeSelf = true;
        internal List<Component> componentes = new();

        public GameObject(string name) => this.name = name;
        public void SetActive(bool valor) => activeSelf = valor;

        public T AddComponent<T>() where T : Component, new()
        {
            var componente = new T { gameObject = this };
            componentes.Add(componente);
            return componente;
        }

        /// <summary>
        /// A name no component has is passed over silently here, while Unity by default logs an
        /// error when nothing receives the message.
        /// </summary>
        public void SendMessage(string metodo, object valor = null)
        {
            foreach (var c in componentes)
                c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(c, valor == null ? null : new[] { valor });
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.componentes.OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component { }
    public class Collider : Component { }
    public class Rigidbody : Component { public Vector3 velocity; }

    public enum KeyCode { W, A, S, D, LeftArrow, RightArrow }

    public static class Input
    {
        public static HashSet<KeyCode> teclas = new();
        public static bool GetKey(KeyCode tecla) => teclas.Contains(tecla);
    }

    /// <summary>
    /// Fixed at 0.02 here, while in Unity it is each frame's measured time.
    /// </summary>
    public static class Time { public static float deltaTime = 0.02f; }
    public static class Application { public static bool salirPedido; public static void Quit() => salirPedido = true; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static int escenaCargada;
        public static void LoadScene(int indice) => escenaCargada = indice;
    }
}

namespace UnityEngine.UI { }
