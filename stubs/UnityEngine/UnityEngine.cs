// A plain stand-in of the Unity engine, not the engine: only the members that the scripts, the example
// and the tests call. The Android device is not here either: its Java calls are written to standard output.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target) => Console.WriteLine($"DontDestroyOnLoad({target})");
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component { }

    public class GameObject : Object
    {
        readonly string name;
        readonly List<Component> components = new();

        public GameObject(string name) => this.name = name;

        public override string ToString() => name;

        /// <summary>Creates the component and wakes it, as the engine does.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        /// <summary>Calls the method, public or private, on each component that has it.</summary>
        public void SendMessage(string methodName) => components.ForEach(component => Call(component, methodName));

        static void Call(Component component, string methodName) =>
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, null);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public enum ScreenOrientation { AutoRotation, Portrait, Landscape }

    public static class Screen
    {
        public static ScreenOrientation orientation { get; set; }
    }

    /// <summary>A Java object of the device, known here by its name alone.</summary>
    public class AndroidJavaObject : IDisposable
    {
        readonly string name;

        public AndroidJavaObject(string name) => this.name = name;

        public override string ToString() => name;

        public T GetStatic<T>(string fieldName) => (T)(object)new AndroidJavaObject($"{name}.{fieldName}");

        public void CallStatic(string methodName, params object[] args) =>
            Console.WriteLine($"{name}.{methodName}({string.Join(", ", args)})");

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
