// Stand-in for the Unity engine: only what src/ and the example call, so the scripts build and run here.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.components.Find (c => c is T) as T;
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class GameObject
	{
		internal readonly List<Component> components = new List<Component> ();

		public T AddComponent<T> () where T : Component, new ()
		{
			// Unity calls Awake on a component as AddComponent adds it; this stub only constructs
			// it, so nothing runs until a message is sent.
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public void SendMessage (string methodName)
		{
			bool received = false;
			foreach (Component component in components) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes);
				if (method != null) {
					method.Invoke (component, null);
					received = true;
				}
			}
			if (!received)
				Console.Error.WriteLine ("SendMessage " + methodName + " has no receiver!");
		}
	}

	public struct Rect
	{
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}
}
