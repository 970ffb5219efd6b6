// A stand-in for the Unity engine: only the members the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// Only a null test here, whereas Unity's operator also makes destroyed objects false.
    /// </summary>
    public class Object { public static implicit operator bool(Object obj) => obj != null; }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component { public Vector3 position; }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class GameObject : Object
    {
        readonly List<Component> m_Components = new();

        public GameObject() => transform = AddComponent<Transform>();

        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            m_Components.Add(component);
            return component;
        }

        public T GetComponent<T>() => m_Components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName)
        {
            foreach (var component in m_Components)
            {
                // A component without the method is skipped in silence, but Unity's default
                // SendMessage logs an error when nothing receives it.
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
            }
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }

    public struct Vector3 { public float x, y, z; }

    public struct Vector2
    {
        public float x, y;
        public static Vector2 zero => default;
        public static implicit operator Vector2(Vector3 v) => new Vector2 { x = v.x, y = v.y };
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions s_Options = new() { IncludeFields = true };
        /// <summary>
        /// With IncludeFields, System.Text.Json writes public fields only, while Unity's
        /// JsonUtility also writes private [SerializeField] fields.
        /// </summary>
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, s_Options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, s_Options);
    }

    public class SerializeField : Attribute { }
    public class HideInInspector : Attribute { }
    public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    public class CreateAssetMenuAttribute : Attribute { public string fileName, menuName; public int order; }
}

namespace UnityEngine.UI { }
