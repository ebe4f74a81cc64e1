// Stand-in for the Unity engine: the members the scripts call, and what the example and tests need
// to play the engine. No drawing, no animation playback.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3 { public float x, y, z; }

    public class Transform { public Vector3 position; }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();

        // As the engine calls Start and Update: by name, private or not, skipping a missing one.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }

    public class GameObject
    {
        List<object> components = new List<object>();
        public bool activeSelf = true;

        public void AddComponent<T>() where T : new() => components.Add(new T());
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Animator
    {
        public bool enabled;
        public string stateName;
        public float normalizedTime;

        public void Play(string stateName, int layer, float normalizedTime)
        {
            this.stateName = stateName;
            this.normalizedTime = normalizedTime;
        }
    }

    public class Camera
    {
        public static Camera main = new Camera();
        public float fieldOfView = 60, orthographicSize = 5;
        public bool orthographic;
    }

    public enum KeyCode { B = 98 }

    public static class Input
    {
        public static bool[] mouseButtons = new bool[3];
        public static Dictionary<string, float> axes = new Dictionary<string, float>();
        public static KeyCode? keyUp;

        public static bool GetMouseButton(int button) => mouseButtons[button];
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
        public static bool GetKeyUp(KeyCode key) => keyUp == key;
    }

    public static class Time { public static float deltaTime; }
}

namespace UnityEngine.UI
{
    public class Slider { public float value; }
}
