// A plain stand-in for Unity and TextMeshPro: only the members that src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static List<Object> objects = new List<Object>();

        public Object() => objects.Add(this);

        public static T FindObjectOfType<T>() where T : Object => (T)objects.FindLast(o => o is T);
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Object
    {
        public Transform transform = new Transform();

        /// <summary>
        /// A missing method makes GetMethod return null and Invoke throw here. Unity instead logs
        /// an error and carries on.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class GameObject : Object
    {
        public bool activeSelf = true;

        public void SetActive(bool value) => activeSelf = value;
    }

    public class Animator : Object
    {
        public string playing;

        public void Play(string stateName) => playing = stateName;
    }

    public class Texture2D : Object
    {
    }

    public struct Vector3
    {
        public float x, y, z;

        public static Vector3 zero;

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Mathf.Clamp(t, 0f, 1f);
            return new Vector3 { x = a.x + (b.x - a.x) * t, y = a.y + (b.y - a.y) * t, z = a.z + (b.z - a.z) * t };
        }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);

        public static int Min(int a, int b) => Math.Min(a, b);
    }

    public enum KeyCode
    {
        LeftArrow,
        RightArrow
    }

    public static class Input
    {
        public static HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => held.Contains(key);
    }

    public static class Time
    {
        /// <summary>
        /// Fixed per frame in this stub, whereas Unity's deltaTime varies with the real frame time.
        /// </summary>
        public static float deltaTime = 0.02f;
    }

    public enum CursorMode
    {
        ForceSoftware
    }

    public static class Cursor
    {
        public static Texture2D texture;

        public static void SetCursor(Texture2D texture, Vector3 hotspot, CursorMode cursorMode) => Cursor.texture = texture;
    }

    public static class Application
    {
        public static bool hasQuit;

        public static void Quit() => hasQuit = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class SerializeField : Attribute
    {
    }

    public class TextAreaAttribute : Attribute
    {
        public TextAreaAttribute(int minLines, int maxLines)
        {
        }
    }
}

namespace UnityEngine.Events
{
    public class UnityEvent
    {
        Action calls;

        public void AddListener(Action call) => calls += call;

        public void Invoke() => calls?.Invoke();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loaded;

        /// <summary>
        /// Only records the name, unlike Unity, which actually loads the scene.
        /// </summary>
        public static void LoadScene(string sceneName) => loaded = sceneName;
    }
}

namespace UnityEngine.UIElements
{
}

namespace TMPro
{
    public class TextMeshPro : UnityEngine.Object
    {
        public string text;
    }
}
