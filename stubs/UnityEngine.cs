// Stand-in for the Unity engine (UnityEngine), which cannot be had here and is not rebuilt: a
// GameObject that keeps its components and runs their Awake and Start when they are added, and
// the one Mathf member the cards call. There are no frames, scenes or rendering.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public string name;

        /// <summary>
        /// Creates T and attaches it, then runs its Awake and then its Start: the engine runs Start
        /// before the first frame, and there are no frames here.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour
        {
            T component = Activator.CreateInstance<T>();
            component.gameObject = this;
            components.Add(component);
            Run(component, "Awake");
            Run(component, "Start");
            return component;
        }

        public T GetComponent<T>() where T : MonoBehaviour
        {
            return components.OfType<T>().FirstOrDefault();
        }

        // The message runs as the engine sends it: the nearest declaration up the class chain,
        // private or not.
        private static void Run(MonoBehaviour component, string message)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = component.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(message, flags, Type.EmptyTypes);
                if (method != null)
                {
                    method.Invoke(component, null);
                    return;
                }
            }
        }
    }

    public static class Mathf
    {
        public static int Max(int a, int b)
        {
            return Math.Max(a, b);
        }
    }
}
