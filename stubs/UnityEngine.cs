// Plain stand-in for the Unity engine: only the members the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class MonoBehaviour {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class GameObject {
        public string name;
        public bool activeSelf = true;
        public readonly Transform transform;
        public GameObject(string name) { this.name = name; transform = new Transform(this); }
        /// <summary>
        /// Unity runs Awake and OnEnable on an added component, but this stub only constructs it
        /// and sets its gameObject.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new() => new T { gameObject = this };
        public void SetActive(bool value) => activeSelf = value;
    }

    public class Transform {
        public readonly GameObject gameObject;
        readonly List<Transform> children = new();
        internal Transform(GameObject gameObject) => this.gameObject = gameObject;
        public string name => gameObject.name;
        public Transform Find(string name) => children.Find(c => c.name == name);
        public void SetParent(Transform parent) => parent.children.Add(this);
    }

    public static class PlayerPrefs {
        static readonly Dictionary<string, int> ints = new();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        /// <summary>
        /// Prints the name instead of loading, unlike Unity.
        /// </summary>
        public static void LoadScene(string name) => Console.WriteLine("LoadScene " + name);
    }
}

namespace UnityEngine.UI { }
