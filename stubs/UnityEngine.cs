// Stand-in for the Unity engine: the members the game calls, logging what a player would see or hear.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static readonly List<Object> live = new List<Object>();
		public string name;

		public Object()
		{
			live.Add(this);
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			// Returns every object ever constructed, none ever removed; Unity returns only live,
			// active ones.
			return live.OfType<T>().ToArray();
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		/// <summary>
		/// Only logs; unlike Unity, it never changes whether the object is active.
		/// </summary>
		public void SetActive(bool value)
		{
			Debug.Log(name + (value ? " shown" : " hidden"));
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this, name = name };
			components.Add(component);
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class AudioClip : Object
	{
	}

	public struct Vector3
	{
		public static Vector3 zero;
	}

	public class AudioSource : Behaviour
	{
		public bool loop;
		public float volume = 1;

		public void Play()
		{
			Debug.Log(name + " plays");
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
			Debug.Log(clip.name + " plays at volume " + volume);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Debug.Log("open " + url);
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene()
		{
			return new Scene { name = "Race" };
		}

		public static void LoadScene(string name)
		{
			Debug.Log("scene " + name);
		}
	}
}

namespace UnityEngine.UI
{
	public class Slider : MonoBehaviour
	{
		public float value
		{
			// Only logs the value; Unity's Slider stores it and has a getter.
			set { Debug.Log(name + " at " + value); }
		}
	}
}
