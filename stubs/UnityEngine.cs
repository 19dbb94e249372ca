// A plain stand-in for the Unity engine and the ad service.
using System.Reflection;

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z);
	public struct Quaternion {}
	public enum AnimatorUpdateMode { UnscaledTime }
	public static class Time {
		public static float time, timeScale = 1;
	}
	public static class Physics {
		/// <summary>
		/// Does nothing in this stub, while Unity makes the two colliders stop colliding.
		/// </summary>
		public static void IgnoreCollision (Collider a, Collider b) {}
	}
	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in memory in this stub, whereas Unity saves PlayerPrefs across
		/// sessions.
		/// </summary>
		static Dictionary<string, int> values = new();
		public static void SetInt (string key, int value) => values[key] = value;
		public static int GetInt (string key, int defaultValue = 0) => values.GetValueOrDefault(key, defaultValue);
	}
	public class GameObject {
		List<Component> components = new();
		public bool activeSelf = true;
		public GameObject () {
			AddComponent<Transform>();
		}
		public Transform transform => (Transform) components[0];
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new() {
			components.Add(new T { gameObject = this });
			return (T) components[^1];
		}
		public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T>();
		/// <summary>
		/// Returns the same object in this stub, unlike Unity, which makes and returns a copy.
		/// </summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) => original;
	}
	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
		public Transform parent;
		public Transform root => parent?.root ?? this;
	}
	public class Rigidbody : Component {
		public Vector3 velocity;
	}
	public class Collider : Component {}
	public class Animator : Component {
		public AnimatorUpdateMode updateMode;
	}
	public class MonoBehaviour : Component {
		static List<MonoBehaviour> all = new();
		List<(string method, float time)> invoked = new();
		public MonoBehaviour () {
			all.Add(this);
			Invoke("Start", 0);
		}
		public static void print (object message) => Console.WriteLine(message);
		public void Invoke (string methodName, float time) => invoked.Add((methodName, Time.time + time));
		void Call (string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		public static void Frame (float deltaTime) {
			Time.time += deltaTime * Time.timeScale;
			foreach (MonoBehaviour script in all) {
				foreach (var due in script.invoked.Where(i => i.time <= Time.time).ToList()) {
					script.invoked.Remove(due);
					script.Call(due.method);
				}
				script.Call("Update");
			}
		}
	}
}

namespace UnityEngine.UI {
	public class Image : Component {
		public float fillAmount = 1;
	}
}

public class AdsManager {
	public static AdsManager Instance = new();
	public void ShowRewardedUnityADS () {
		ReviveCancelManagerCS.instance.grant_revive();
	}
}
