// A plain stand-in for the Unity engine, which is not rebuilt here: only the members the game
// calls. Its scene is one static list of live objects, and its Android bridge answers every call
// with its type's default, as no Android device is here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy (Object o)
		{
			GameObject.scene.Remove (o as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject> ();

		public string tag;
		private List<MonoBehaviour> components = new List<MonoBehaviour> ();

		public GameObject ()
		{
			scene.Add (this);
		}

		// Runs the new script's Awake, as Unity does when a scene loads.
		public T AddComponent<T> () where T : MonoBehaviour, new()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			MethodInfo awake = typeof(T).GetMethod ("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (awake != null)
				awake.Invoke (c, BindingFlags.DoNotWrapExceptions, null, null, null);
			return c;
		}

		public T GetComponent<T> () where T : MonoBehaviour
		{
			return components.Find (c => c is T) as T;
		}

		public static GameObject FindGameObjectWithTag (string tag)
		{
			return scene.Find (o => o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return scene.FindAll (o => o.tag == tag).ToArray ();
		}
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public class AsyncOperation
	{
	}

	public static class Application
	{
		// The scene loaded now; 0 is the first.
		public static int loadedLevel;
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class AndroidJavaClass
	{
		public AndroidJavaClass (string className)
		{
		}

		public T CallStatic<T> (string methodName, params object[] args)
		{
			return default(T);
		}
	}
}
