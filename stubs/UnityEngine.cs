// A plain stand-in for the Unity engine, which can't be had here: only what the scripts, start and tests call.
using static System.Reflection.BindingFlags;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public enum KeyCode { UpArrow, DownArrow, LeftArrow, RightArrow }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public static readonly Vector3 forward = new(0, 0, 1), back = new(0, 0, -1), left = new(-1, 0, 0), right = new(1, 0, 0);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public class Transform
    {
        public Vector3 eulerAngles;
        /// <summary>
        /// Angles are added raw and never wrap, unlike Unity, which rotates through a quaternion
        /// and reports eulerAngles between 0 and 360.
        /// </summary>
        public void Rotate(float x, float y, float z) => eulerAngles = new(eulerAngles.x + x, eulerAngles.y + y, eulerAngles.z + z);
        public void Rotate(Vector3 eulers) => Rotate(eulers.x, eulers.y, eulers.z);
    }

    public class GameObject
    {
        public Transform transform = new();
        public bool activeSelf = true;
        List<MonoBehaviour> components = new();

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// A component without the method is skipped silently, unlike Unity's default, which logs
        /// an error when nothing receives the message.
        /// </summary>
        public void SendMessage(string methodName) => components.ForEach(component => component.GetType().GetMethod(methodName, Instance | Public | NonPublic)?.Invoke(component, null));
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Input
    {
        public static HashSet<KeyCode> heldKeys = new();
        public static bool GetKey(KeyCode key) => heldKeys.Contains(key);
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}
