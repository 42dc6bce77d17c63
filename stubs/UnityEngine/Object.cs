// Stand-in for Unity's UnityEngine.Object, GameObject and MonoBehaviour: only the members that src/
// calls. AddComponent runs a component's Awake, then its Start, as Unity does; a coroutine runs to its
// end at once, and an exception in it is logged and ends that coroutine only.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        // Plain: the stand-in unloads nothing.
        public static void Destroy(Object obj) { }
        public static void DontDestroyOnLoad(Object target) { }
    }

    public class GameObject : Object
    {
        public string name;

        public GameObject(string name)
        {
            this.name = name;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            component.Call("Awake");
            if (component.Call("Start") is IEnumerator routine)
            {
                component.Run(routine);
            }
            return component;
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        public void StartCoroutine(string methodName)
        {
            Run((IEnumerator)Call(methodName));
        }

        internal object Call(string methodName)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return method?.Invoke(this, null);
        }

        internal void Run(IEnumerator routine)
        {
            try
            {
                while (routine.MoveNext()) { }
            }
            catch (Exception e)
            {
                Debug.Log(e);
            }
        }
    }
}
