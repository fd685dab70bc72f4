// A plain stand-in for the Unity engine, the host, which is not rebuilt: only what the project and
// the example call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// false for null, as the engine's objects test
		public static implicit operator bool(Object o)
		{
			// Only null gives false here; in Unity a destroyed object does too.
			return (object)o != null;
		}

		// copies a hierarchy with its components, each reference inside the copy pointing at the copy
		public static GameObject Instantiate(GameObject original)
		{
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = original.Copy(copies);
			foreach (Object o in copies.Values)
			{
				foreach (FieldInfo field in o.GetType().GetFields())
				{
					if (field.GetValue(o) is Object value && copies.TryGetValue(value, out Object target))
					{
						field.SetValue(o, target);
					}
				}
			}
			return copy;
		}

		internal Object Clone()
		{
			return (Object)MemberwiseClone();
		}
	}

	public class GameObject : Object
	{
		public Transform transform;
		public bool activeSelf = true;
		List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Send(component, "Awake");
			if (activeSelf)
			{
				Send(component, "OnEnable");
			}
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value)
		{
			// Deactivating sends nothing here, unlike Unity, which calls OnDisable on the object's
			// scripts.
			bool enabling = value && !activeSelf;
			activeSelf = value;
			if (enabling)
			{
				SendMessage("OnEnable");
			}
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				Send(component, methodName);
			}
		}

		static void Send(Component component, string methodName)
		{
			component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
		}

		internal GameObject Copy(Dictionary<Object, Object> copies)
		{
			GameObject copy = (GameObject)Clone();
			copies[this] = copy;
			copy.components = components.Select(c => (Component)(copies[c] = c.Clone())).ToList();
			copy.transform = (Transform)copies[transform];
			copy.transform.children = transform.children.Select(child => child.gameObject.Copy(copies).transform).ToList();
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();

		public void SetParent(Transform newParent)
		{
			// Only adds to the new parent's list; Unity also removes the transform from its old
			// parent.
			newParent.children.Add(this);
		}

		public Transform Find(string childName)
		{
			return children.Find(child => child.gameObject.name == childName);
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public static class Resources
	{
		// reads Resources/<path>.txt beside the program
		public static Object Load(string path)
		{
			// A missing file throws here, where Unity's Resources.Load returns null.
			return new TextAsset { text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt")) };
		}
	}
}
