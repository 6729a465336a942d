// Stand-in for the Unity engine, which is not rebuilt here: only what TutGui and example/Scene.cs use.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public struct Vector3 {
		public float x, y, z;
		public override string ToString() {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	public class Transform {
		public Vector3 position;
	}

	public class GameObject {
		public static List<GameObject> scene = new List<GameObject>();
		public string name;
		public Transform transform = new Transform();
		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}
		public static GameObject Find(string name) {
			return scene.Find(o => o.name == name);
		}
	}

	public class Time {
		/// <summary>
		/// Settable here; Unity's Time.time is read-only.
		/// </summary>
		public static float time;
	}

	public class WaitForSeconds {
		public float end;
		public WaitForSeconds(float seconds) {
			end = Time.time + seconds;
		}
	}

	public class MonoBehaviour {
		private List<IEnumerator> routines = new List<IEnumerator>();

		/// <summary>
		/// Clone gets only name and position, rotation ignored; Unity copies the whole object with
		/// its components and applies the rotation.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			GameObject clone = new GameObject(original.name + "(Clone)");
			clone.transform.position = position;
			return clone;
		}

		public void StartCoroutine(IEnumerator routine) {
			if (routine.MoveNext()) routines.Add(routine);
		}

		// One frame: Update, then each coroutine whose wait has run out.
		public void Frame() {
			GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			foreach (IEnumerator routine in routines.ToArray()) {
				if (((WaitForSeconds)routine.Current).end <= Time.time) {
					routines.Remove(routine);
					StartCoroutine(routine);
				}
			}
		}
	}
}
