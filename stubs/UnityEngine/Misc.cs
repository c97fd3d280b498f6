// A plain stand-in for the Unity engine's rendering, animation, sound, input and application calls,
// with only what src/ calls; not the real engine. Each keeps what it was asked in a public member.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Material
	{
		public Color color;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Animator : Behaviour
	{
		public Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public List<AudioClip> played = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip) { played.Add(clip); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>An integer from min to max - 1.</summary>
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		/// <summary>The key the host pressed this frame, if any.</summary>
		public static KeyCode? keyDown;

		public static bool GetKeyDown(KeyCode key) => keyDown == key;
	}

	public static class Application
	{
		public static string loadedLevel;
		public static bool quit;

		public static void LoadLevel(string name) { loadedLevel = name; }
		public static void Quit() { quit = true; }
	}
}
