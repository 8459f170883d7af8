// A plain stand-in for the few members of the Unity engine that Level_Controle_Script calls, and
// the few that building its scene in code needs. Unity is not on these machines and is not rebuilt.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Material {
		public string name;
	}

	public class GameObject {
		// Every GameObject made so far; the stand-in never unloads a scene, so Find looks newest first.
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string name;
		public bool activeSelf { get; private set; }

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			all.Add(this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public static GameObject Find (string name) {
			return all.LastOrDefault(found => found.activeSelf && found.name == name);
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the named method, private ones too, on each component that has it.
		public void SendMessage (string methodName) {
			bool received = false;
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
				if (method != null) {
					method.Invoke(component, null);
					received = true;
				}
			}
			if (!received) {
				Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component {
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		public static void print (object message) {
			Console.WriteLine(message);
		}
	}

	public class Skybox : Component {
		public Material material;
	}

	public static class Time {
		public static float timeScale = 1;
	}
}

namespace UnityEngine.UI {
	public class Image : MonoBehaviour {
	}
}
