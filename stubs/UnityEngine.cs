// Stand-in for the Unity engine, the host: only the members that src calls, enough to wake, start and keep its objects as Unity does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		protected static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();

		public static Object FindObjectOfType(Type type) => live.Find(type.IsInstanceOfType);

		// There are no scenes here to unload, so nothing to do.
		public static void DontDestroyOnLoad(Object target) { }

		public static void Destroy(Object target) => live.RemoveAll(component => component.gameObject == target);
	}

	public class GameObject : Object
	{
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T { gameObject = this };
			live.Add(component);
			Call(component, "Awake");
			if (live.Contains(component))
				Call(component, "Start");
			return component;
		}

		static void Call(object component, string name) =>
			component.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject { get; internal set; }

		public static void print(object message) => Console.WriteLine(message);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public static string GetString(string key) => values.TryGetValue(key, out var value) ? value : "";

		public static void SetString(string key, string value) => values[key] = value;
	}
}

namespace UnityEngine.UI
{
	public class Text { }
}

namespace UnityEngine.SocialPlatforms { }
