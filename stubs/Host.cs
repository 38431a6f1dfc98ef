// Not Unity's API: the stand-in's own frame loop, scene loading and trigger contacts, the parts that
// the engine, its saved scenes and its physics do for the scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityStandardAssets.CrossPlatformInput;

namespace UnityEngine
{
    public static class Host
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();

        /// <summary>
        /// Makes a scene object carrying the script and components, and fills each public reference
        /// field with a new object named SCRIPT.FIELD that starts inactive, as a saved scene would.
        /// </summary>
        public static GameObject Load(Type script, params Type[] components)
        {
            var scene = new GameObject(script.Name);
            scene.SetActive(false);
            var behaviour = scene.AddComponent(script);
            foreach (var type in components) scene.AddComponent(type);
            foreach (var field in script.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                var isComponent = field.FieldType.IsSubclassOf(typeof(Component));
                if (!isComponent && field.FieldType != typeof(GameObject)) continue;
                var target = new GameObject(script.Name + "." + field.Name);
                target.SetActive(false);
                field.SetValue(behaviour, isComponent ? target.AddComponent(field.FieldType) : target);
            }
            scene.SetActive(true);
            return scene;
        }

        public static T Load<T>(params Type[] components) where T : MonoBehaviour =>
            Load(typeof(T), components).GetComponent<T>();

        /// <summary>Plays frames: Start before a script's first Update, Update, then coroutines.</summary>
        public static void Play(int frames, float seconds = 1f / 60)
        {
            for (var frame = 0; frame < frames; frame++)
            {
                Time.deltaTime = seconds * Time.timeScale;
                var behaviours = Objects.Where(o => o.activeSelf)
                    .SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
                foreach (var behaviour in behaviours.Where(b => !b.started))
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                foreach (var behaviour in behaviours) behaviour.Call("Update");
                foreach (var coroutine in Coroutines.ToArray())
                {
                    if (!coroutine.Resume()) Coroutines.Remove(coroutine);
                }
            }
        }

        /// <summary>A collider tagged tag enters (OnTriggerEnter) or leaves (OnTriggerExit) the target.</summary>
        public static void Trigger(GameObject target, string message, string tag)
        {
            var other = new GameObject(tag) { tag = tag };
            Objects.Remove(other);
            target.SendMessage(message, other.AddComponent<Collider>());
        }

        /// <summary>Empties the scene, the saved prefs, the axes and the ad counter.</summary>
        public static void Reset()
        {
            Objects.Clear();
            Coroutines.Clear();
            PlayerPrefs.ints.Clear();
            CrossPlatformInputManager.axes.Clear();
            Time.timeScale = 1f;
            IronSource.Agent = new IronSource();
        }
    }
}
