// Stand-in for UnityEngine: plain objects kept in memory, with no engine or renderer behind them.
using System;
using System.Collections.Generic;
using System.Linq;
using UnhollowerBaseLib;

namespace UnityEngine
{
    public class Object : Il2CppObjectBase
    {
        private static readonly List<Object> s_Objects = new List<Object>();

        public Object()
        {
            s_Objects.Add(this);
        }

        public string name { get; set; }

        public static Object[] FindObjectsOfTypeAll(Type type) => s_Objects.Where(type.IsInstanceOfType).ToArray();
    }

    public class Material : Object
    {
    }

    public class Component : Object
    {
    }

    public class Renderer : Component
    {
        public Material sharedMaterial { get; set; }
    }

    public class GameObject : Object
    {
        private readonly List<GameObject> m_Children = new List<GameObject>();
        private readonly List<Component> m_Components = new List<Component>();

        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            parent?.m_Children.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            m_Components.Add(component);
            return component;
        }

        /// <summary>
        /// Matches the full name and returns the first object created with it, whereas Unity's
        /// GameObject.Find skips inactive objects and also accepts hierarchy paths.
        /// </summary>
        public static GameObject Find(string name) => FindObjectsOfTypeAll(typeof(GameObject)).Cast<GameObject>().FirstOrDefault(o => o.name == name);

        public T[] GetComponentsInChildren<T>() => m_Components.OfType<T>().Concat(m_Children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
    }
}
