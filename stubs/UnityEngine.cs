// Stand-in for the Unity engine: only the members that the scripts, the example and the tests
// call. It renders nothing; Host.cs plays the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; } = new Transform();
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            Host.Objects.Add(this);
        }

        /// <summary>
        /// Unlike Unity, switching an object on here only sends Awake to components that have not
        /// yet had it; no OnEnable is sent, and switching off sends no OnDisable.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
            {
                foreach (var component in components.ToArray()) component.Awaken();
            }
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (activeSelf) component.Awaken();
            return component;
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;

        /// <summary>Calls the method on each MonoBehaviour of the object, passing value when it takes one.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method that no script on the object has is skipped silently here, whereas Unity's
            // SendMessage logs an error by default when nothing receives it.
            foreach (var component in components.ToArray())
            {
                if (component is MonoBehaviour behaviour) behaviour.Call(methodName, value);
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        internal virtual void Awaken() { }
    }

    public class Collider : Component { }

    public class AudioSource : Component
    {
        public bool mute;
    }

    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
        public IEnumerable<KeyValuePair<string, bool>> Bools => bools;
    }

    public class MonoBehaviour : Component
    {
        bool awoken;
        internal bool started;

        internal override void Awaken()
        {
            if (awoken) return;
            awoken = true;
            Call("Awake");
        }

        internal void Call(string methodName, object value = null)
        {
            var method = GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var coroutine = new Coroutine(routine);
            if (coroutine.Step()) Host.Coroutines.Add(coroutine);
            return coroutine;
        }
    }

    public class Coroutine
    {
        readonly IEnumerator routine;
        float waitLeft;

        internal Coroutine(IEnumerator routine) => this.routine = routine;

        /// <summary>Runs the routine to its next yield; false once it has ended.</summary>
        internal bool Step()
        {
            if (!routine.MoveNext()) return false;
            waitLeft = routine.Current is WaitForSeconds wait ? wait.seconds : 0;
            return true;
        }

        /// <summary>Called once a frame: counts down a WaitForSeconds, then resumes.</summary>
        internal bool Resume()
        {
            waitLeft -= Time.deltaTime;
            return waitLeft > 0 || Step();
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion localRotation = Quaternion.identity;

        // No parents: local and world position are one value.
        public Vector3 localPosition
        {
            get => position;
            set => position = value;
        }

        /// <summary>Turns in local space by Euler angles in degrees.</summary>
        public void Rotate(Vector3 eulers) => localRotation = localRotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);

        public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(new Vector3(xAngle, yAngle, zAngle));
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0, 1, 0);
        public static Vector3 down => new Vector3(0, -1, 0);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity => new Quaternion(0, 0, 0, 1);

        static Quaternion AngleAxis(float degrees, float ax, float ay, float az)
        {
            var half = degrees * MathF.PI / 360f;
            var s = MathF.Sin(half);
            return new Quaternion(ax * s, ay * s, az * s, MathF.Cos(half));
        }

        /// <summary>Turns about z, then x, then y, as Unity does.</summary>
        public static Quaternion Euler(float x, float y, float z) =>
            AngleAxis(y, 0, 1, 0) * AngleAxis(x, 1, 0, 0) * AngleAxis(z, 0, 0, 1);

        public static Quaternion operator *(Quaternion a, Quaternion b) => new Quaternion(
            a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
            a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
            a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
            a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);

        public override string ToString() => $"({x:F3}, {y:F3}, {z:F3}, {w:F3})";
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime { get; internal set; }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
