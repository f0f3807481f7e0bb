// Stand-in for the Unity engine; AndroidJavaClass stands in for the device and the plug-in's Java side.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using StbImageWriteSharp;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;

		// No scene is ever unloaded here.
		public static void DontDestroyOnLoad(GameObject target) {
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate) {
			Time.Tasks.Add(delta => {
				time -= delta;
				if (time <= 0) {
					time += repeatRate;
					gameObject.SendMessage(methodName);
				}
				return false;
			});
		}
	}

	public class GameObject {
		static List<GameObject> _All = new();
		public string name;
		public bool activeSelf = true;
		public Vector3 localScale = Vector3.one;
		object component;

		public GameObject(string name) {
			this.name = name;
			_All.Add(this);
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		/// <summary>
		/// Keeps only the last component added and runs Start at once, where Unity keeps every
		/// component and runs Start before the first frame.
		/// </summary>
		public T AddComponent<T>() where T : MonoBehaviour {
			T added = Activator.CreateInstance<T>();
			added.gameObject = this;
			component = added;
			SendMessage("Awake");
			SendMessage("Start");
			return added;
		}

		public void SendMessage(string methodName, object value = null) {
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			method?.Invoke(component, method.GetParameters().Length > 0 ? new[] { value } : null);
		}

		/// <summary>
		/// Matches inactive objects too, unlike Unity's GameObject.Find, which returns only active
		/// ones.
		/// </summary>
		public static GameObject Find(string name) {
			return _All.Find(found => found.name == name);
		}
	}

	public struct Vector3(float x, float y, float z) {
		public static readonly Vector3 one = new(1, 1, 1);
		public float x = x, y = y, z = z;
	}

	public static class Application {
		/// <summary>
		/// Prints the address rather than opening it.
		/// </summary>
		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL " + url);
		}
	}

	// The player loop: per-frame tasks, each run until it returns true.
	public static class Time {
		public static List<Func<float, bool>> Tasks = new();

		public static void Step(float seconds) {
			foreach (Func<float, bool> task in Tasks.ToArray()) {
				if (task(seconds)) {
					Tasks.Remove(task);
				}
			}
		}
	}

	public class Texture2D(int width, int height) {
		public byte[] EncodeToPNG() {
			MemoryStream stream = new();
			new ImageWriter().WritePng(new byte[width * height * 4], width, height, ColorComponents.RedGreenBlueAlpha, stream);
			return stream.ToArray();
		}
	}

	public class AndroidJavaClass(string className) {
		public void CallStatic(string methodName, params object[] args) {
			if (methodName == "GetAdvertisingId") {
				GameObject.Find("GooglePlayUtils").SendMessage("OnAdvertisingIdLoaded", Environment.GetEnvironmentVariable("ADVERTISING_ID") + "|false");
				return;
			}
			string folder = Environment.GetEnvironmentVariable("INSTAGRAM_DIR");
			if (folder != null) {
				Directory.CreateDirectory(folder);
				File.WriteAllBytes(folder + "/post.png", Convert.FromBase64String((string)args[0]));
				File.WriteAllText(folder + "/post.txt", (string)args[1]);
			}
			GameObject.Find("AndroidInstagramManager").SendMessage(folder == null ? "OnPostFailed" : "OnPostSuccess", "1");
		}
	}
}
