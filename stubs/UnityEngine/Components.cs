// Stand-in for the Unity engine's other components and services: ScriptableObject, particles, animation,
// audio, colliders, immediate-mode GUI, WWW and SystemInfo. Each keeps the state it is given.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
		public static ScriptableObject CreateInstance(Type type)
		{
			ScriptableObject o = (ScriptableObject)Activator.CreateInstance(type, true);
			o.name = type.Name;
			PlayerLoop.Call(o, "Awake");
			PlayerLoop.Call(o, "OnEnable");
			return o;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class AnimationClip : Object { public float length; }

	/// <summary>Plays one clip at a time; a clip plays for its length from the time Play was called.</summary>
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
		string playing;
		float playedAt;
		public bool isPlaying { get { return playing != null && IsPlaying(playing); } }
		public bool IsPlaying(string name) { AnimationClip clip; return playing == name && clips.TryGetValue(name, out clip) && Time.time - playedAt < clip.length; }
		public void AddClip(AnimationClip clip, string newName) { clips[newName] = clip; }
		public bool Play(string animation) { playing = animation; playedAt = Time.time; return clips.ContainsKey(animation); }
	}

	public struct AnimatorStateInfo
	{
		public int nameHash;
	}

	public class Animator : Behaviour
	{
		public float speed = 1f;
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		/// <summary>Triggers set and not yet consumed, and each CrossFade and Update call, in order.</summary>
		public readonly List<string> triggers = new List<string>();
		public readonly List<string> crossFades = new List<string>();
		public float updatedTime;
		/// <summary>The current state of each layer, by name hash; the host moves them as a controller would.</summary>
		public int[] currentStates = new int[1];

		public static int StringToHash(string name)
		{
			unchecked
			{
				int h = (int)2166136261;
				foreach (char c in name) h = (h ^ c) * 16777619;
				return h;
			}
		}
		public int layerCount { get { return currentStates.Length; } }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo { nameHash = currentStates[layerIndex] }; }
		public void SetBool(string name, bool value) { bools[name] = value; }
		public bool GetBool(string name) { bool v; return bools.TryGetValue(name, out v) && v; }
		public void SetTrigger(string name) { triggers.Add(name); }
		public void CrossFade(string stateName, float transitionDuration) { crossFades.Add(stateName); currentStates[0] = StringToHash(stateName); }
		public void Update(float deltaTime) { updatedTime += deltaTime; }
	}

	public class AnimationCurve
	{
	}

	public class AnimationEvent { }
	public class AudioSource : Behaviour { }
	public class Collider : Component { }
	public class BoxCollider : Collider { }
	public class SphereCollider : Collider { }

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone;
		public override bool keepWaiting { get { return !isDone; } }
	}

	public static class GUI
	{
		/// <summary>The point the host clicks this frame (GUI coordinates), or null; a button that holds it answers true.</summary>
		public static Vector2? click;
		public static bool Button(Rect position, string text) { return click.HasValue && position.Contains(click.Value); }
	}

	public static class GUILayout
	{
		/// <summary>The label of the button the host presses this frame, or null.</summary>
		public static string pressed;
		public static bool Button(string text) { return pressed == text; }
	}
}

namespace UnityEngine
{
	public static class SystemInfo
	{
		/// <summary>This machine's identifier, kept for the run.</summary>
		public static string deviceUniqueIdentifier { get; set; } = System.Environment.MachineName + "-" + System.Environment.UserName;
	}
}

namespace UnityEngine
{
	/// <summary>An HTTP GET that starts when the object is made; its answer is not kept.</summary>
	public class WWW
	{
		private static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();

		public WWW(string url)
		{
			client.GetAsync(url).ContinueWith(t => { if (t.IsFaulted) Debug.LogWarning("WWW " + url + ": " + t.Exception.InnerException.Message); });
		}
	}
}
