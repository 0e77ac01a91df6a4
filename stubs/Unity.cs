// Stand-in for the Unity engine, the host of the scripts in src/: not Unity itself, only the
// members those scripts use, each doing its work, plus the clock and coroutine step a host drives.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public bool activeSelf = true;
		public GameObject(string name) { this.name = name; }
		public void SetActive(bool value) { activeSelf = value; }
	}

	public class Component { public GameObject gameObject; }

	public class Collider : Component { }

	public class Material { public Color color; }

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color white => new Color(1, 1, 1, 1);
		public static Color black => new Color(0, 0, 0, 1);
		public static Color blue => new Color(0, 0, 1, 1);
		public static Color green => new Color(0, 1, 0, 1);
		public static Color red => new Color(1, 0, 0, 1);
		public static Color yellow => new Color(1, 0.92f, 0.016f, 1);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;
		public static void SetInt(string key, int value) { ints[key] = value; }
	}

	// The host's clock in seconds; the host advances it each frame.
	public static class Time { public static float time; }

	public class WaitForSeconds
	{
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Component
	{
		readonly List<(IEnumerator routine, float due)> waiting = new List<(IEnumerator, float)>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add((routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
		}

		// Called by the host after this frame's Update: resumes each coroutine whose wait is over.
		public void RunCoroutines()
		{
			foreach (var entry in waiting.ToArray())
				if (Time.time >= entry.due)
				{
					waiting.Remove(entry);
					StartCoroutine(entry.routine);
				}
		}
	}
}
