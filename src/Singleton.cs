using UnityEngine;

namespace SA.Pattern {
	public abstract class Singleton<T> : MonoBehaviour where T : MonoBehaviour {
		private static T _Instance;

		// Named after the class: the Java side answers to that name.
		public static T Instance {
			get {
				if (_Instance == null) {
					_Instance = new GameObject(typeof(T).Name).AddComponent<T>();
				}
				return _Instance;
			}
		}
	}
}
