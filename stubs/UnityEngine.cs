// Stand-in for the Unity engine: only the members the scripts use.
using System.Drawing;

namespace UnityEngine {
	public class Object { public string name { get; set; } }
	public class GameObject : Object {
		public bool activeSelf = true;
		public void SetActive (bool value) { activeSelf = value; }
	}
	public class Component : Object { public GameObject gameObject { get; } = new GameObject(); }
	public class MonoBehaviour : Component { public AudioSource audio { get; } = new AudioSource(); }
	public class Texture : Object {}
	public class AudioClip : Object {}
	public class AudioSource : Component {
		public AudioClip clip;
		/// <summary>
		/// Only prints the clip name; Unity's PlayOneShot plays the clip.
		/// </summary>
		public void PlayOneShot (AudioClip clip) { System.Console.WriteLine("PlayOneShot " + clip.name); }
	}
	public class GUITexture : Component {
		public Texture texture;
		public RectangleF pixelInset;
		public bool HitTest (PointF position) { return pixelInset.Contains(position); }
	}
	public enum TouchPhase { Began, Moved, Stationary, Ended }
	public enum KeyCode { Escape }
	public struct Touch { public PointF position; public TouchPhase phase; }
	public static class Input {
		public static Touch[] touches = {};
		public static KeyCode? held;
		public static bool GetKey (KeyCode key) { return held == key; }
	}
	public static class Application {
		public static int loadedLevel;
		public static bool quit;
		public static void LoadLevel (int index) { loadedLevel = index; }
		/// <summary>
		/// Only prints the address; Unity opens it in a browser.
		/// </summary>
		public static void OpenURL (string url) { System.Console.WriteLine("OpenURL " + url); }
		public static void Quit () { quit = true; }
	}
}
