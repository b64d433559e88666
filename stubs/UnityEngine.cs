// Stands in for the Unity engine, which can't run here: only the members that src/ and example/ call.
// What it would play or open is printed; a screenshot is a blank file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component { }
	public class Camera : Component {
		public static Camera main;
	}
	public class AudioClip {
		public string name;
	}
	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip) => Debug.Log(clip.name);
	}
	public record struct Color(float r, float g, float b, float a = 1);
	public class Material {
		public Color color;
	}
	public class Renderer : Component {
		public Material material = new();
	}
	public class GameObject {
		static readonly List<GameObject> objets = new();
		readonly List<Component> composants = new();
		public string name;
		public bool activeSelf = true;

		public GameObject(string name) {
			this.name = name;
			objets.Add(this);
		}
		public void SetActive(bool value) => activeSelf = value;
		public T AddComponent<T>() where T : Component, new() {
			T composant = new T { gameObject = this };
			composants.Add(composant);
			return composant;
		}
		public T GetComponent<T>() => composants.OfType<T>().FirstOrDefault();
		// The newest, so that a scene built again replaces the last.
		public static GameObject Find(string name) => objets.LastOrDefault(o => o.activeSelf && o.name == name);
		// Calls a script's own Start or OnMouseUp, as the engine does.
		public void SendMessage(string methodName) {
			foreach (Component composant in composants)
				composant.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(composant, null);
		}
	}
	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
	public static class Application {
		public static void OpenURL(string url) => Debug.Log(url);
	}
	public static class ScreenCapture {
		public static void CaptureScreenshot(string filename) => File.WriteAllBytes(filename, new byte[0]);
	}
}

namespace UnityEngine.UI {
	public class Dropdown : Component {
		public int value;
	}
}
