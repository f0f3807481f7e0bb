// Stand-in for the iTween library: ScaleTo eases a GameObject's scale on the player loop.
using System.Collections;
using UnityEngine;

public class iTween {
	public enum EaseType {
		easeOutCubic
	}

	public static Hashtable Hash(params object[] args) {
		Hashtable table = new();
		for (int i = 0; i < args.Length; i += 2) {
			table[args[i]] = args[i + 1];
		}
		return table;
	}

	/// <summary>
	/// Ignores any ease type passed, unlike iTween, and always eases out cubically.
	/// </summary>
	public static void ScaleTo(GameObject target, Hashtable args) {
		Vector3 from = target.localScale, to = (Vector3)args["scale"];
		float time = (float)args["time"], elapsed = 0;
		Time.Tasks.Add(delta => {
			elapsed += delta;
			float left = elapsed < time ? 1 - elapsed / time : 0, eased = 1 - left * left * left;
			target.localScale = new Vector3(from.x + (to.x - from.x) * eased, from.y + (to.y - from.y) * eased, from.z + (to.z - from.z) * eased);
			return left == 0;
		});
	}
}
