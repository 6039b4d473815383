// Stand-in for the Unity engine, a host that is not rebuilt here: only what the scripts and Program.cs call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// Only non-public methods on this object are found, and a missing name throws, unlike
		/// Unity, which logs an error by default.
		/// </summary>
		public void SendMessage(string name, params object[] args) => GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, args);
	}

	public class GameObject {
		static List<GameObject> all = new();
		public string tag;
		public bool activeSelf = true;
		public object component;
		public GameObject() => all.Add(this);
		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => (T)component;
		public static GameObject FindWithTag(string tag) => all.Find(o => o.tag == tag);
	}

	public class TextMesh { public string text; }
	public class Collider { public string name, tag; }
	public class ControllerColliderHit { public Collider collider; }

	public static class PlayerPrefs {
		static Dictionary<string, int> values = new();
		public static int GetInt(string key) => values.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => values[key] = value;
	}

	public static class Time { public static float timeScale = 1; }
	public static class Debug { public static void Log(object message) => System.Console.WriteLine(message); }
}
