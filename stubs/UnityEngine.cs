// Stand-in for the Unity engine and its ad service: only the types and members that src/ calls and the
// example host needs. No physics, rendering, sound output or ad network.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T[] GetComponents<T> () { return gameObject.GetComponents<T> (); }
	}
	public class MonoBehaviour : Component { }
	public class GameObject {
		public Transform transform = new Transform ();
		public bool activeSelf = true;
		List<Component> components = new List<Component> ();
		public void SetActive (bool value) { activeSelf = value; }
		public T AddComponent<T> () where T : Component, new () {
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}
		public T GetComponent<T> () { return GetComponents<T> ().FirstOrDefault (); }
		public T[] GetComponents<T> () { return components.OfType<T> ().ToArray (); }
	}
	public class Transform {
		public Vector3 position;
		public Quaternion rotation = new Quaternion (0, 0, 0, 1);
	}
	public struct Vector3 { public float x, y, z; }
	public struct Quaternion {
		public float x, y, z, w;
		public Quaternion (float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
	}
	/// <summary>
	/// deltaTime is a settable field that never advances by itself, unlike Unity's read-only
	/// per-frame value.
	/// </summary>
	public static class Time { public static float timeScale = 1f, deltaTime; }
	public struct JointMotor2D { public float motorSpeed, maxMotorTorque; }
	public class WheelJoint2D : Component { public JointMotor2D motor; }
	public class Collision2D { }
	public class AudioClip { }
	public class AudioSource : Component {
		public bool isPlaying;
		public void Play () { isPlaying = true; }
	}
	public static class SleepTimeout { public const int NeverSleep = -1; }
	public static class Screen { public static int sleepTimeout; }
	public static class Application {
		static string[] scenes = { "level0", "level1", "level2", "level3", "level4" };
		public static int loadedLevel, requestedLevel = -1;
		public static bool quitRequested;
		/// <summary>
		/// Unity loads the scene itself after the frame; this stub only records the index, and an
		/// unknown name records -1, which loads nothing.
		/// </summary>
		public static void LoadLevel (int index) { requestedLevel = index; }
		public static void LoadLevel (string name) { requestedLevel = Array.IndexOf (scenes, name); }
		/// <summary>
		/// Only raises a flag here; Unity closes the player.
		/// </summary>
		public static void Quit () { quitRequested = true; }
	}
}

namespace UnityEngine.UI {
	public class Text : Component { public string text = ""; }
}

namespace UnityEngine.EventSystems {
	public class PointerEventData { }
	public interface IPointerDownHandler { void OnPointerDown (PointerEventData eventData); }
	public interface IPointerUpHandler { void OnPointerUp (PointerEventData eventData); }
}

namespace UnityEngine.Advertisements {
	public enum ShowResult { Finished }
	public class ShowOptions { public Action<ShowResult> resultCallback; }
	public static class Advertisement {
		static bool initialized;
		static Action<ShowResult> ending;
		public static void Initialize (string gameId) { initialized = true; }
		public static bool isReady () { return initialized; }
		public static void Show (string placementId = null, ShowOptions options = null) {
			Console.WriteLine ("ad shown");
			ending = options == null ? null : options.resultCallback;
		}
		public static void Close () {
			Action<ShowResult> end = ending;
			ending = null;
			if (end != null)
				end (ShowResult.Finished);
		}
	}
}
