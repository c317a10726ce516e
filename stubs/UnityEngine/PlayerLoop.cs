// Stand-in for the Unity engine's player loop: the lifecycle messages (Awake, OnEnable, Start, Update,
// LateUpdate, the camera callbacks, OnGUI, OnDisable, OnDestroy), coroutines and deferred destruction.
// The host (stubs/Player, or a test) builds the scene with GameObjects and calls Frame() or Run().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Holds the scene and frame state: each Frame advances Time, then sends Start, Update,
	/// coroutine steps, LateUpdate, camera callbacks and OnGUI to live behaviours, and ends by
	/// destroying what is due. Message methods are found by reflection and cached by type and name.
	/// </summary>
	public static class PlayerLoop
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> toDestroy = new List<KeyValuePair<Object, float>>();
		internal static bool quitRequested;

		public static bool QuitRequested { get { return quitRequested; } }

		/// <summary>Runs frames until Application.Quit, or until a frame or second limit (0: none).</summary>
		public static int Run(int maxFrames, float maxSeconds, bool realTime)
		{
			int frames = 0;
			float start = Time.realtimeSinceStartup;
			while (!quitRequested && (maxFrames <= 0 || frames < maxFrames) && (maxSeconds <= 0 || Time.realtimeSinceStartup - start < maxSeconds))
			{
				float frameStart = Time.realtimeSinceStartup;
				Frame();
				frames++;
				if (realTime)
				{
					int wait = (int)((Time.deltaTime - (Time.realtimeSinceStartup - frameStart)) * 1000f);
					if (wait > 0) System.Threading.Thread.Sleep(wait);
				}
			}
			return frames;
		}

		public static void Frame()
		{
			Time.Advance();
			List<Behaviour> live = Live();
			foreach (Behaviour b in live)
			{
				if (b.started || !Alive(b)) continue;
				b.started = true;
				object r = Call(b, "Start");
				if (r is IEnumerator e && b is MonoBehaviour mb) mb.StartCoroutine(e);
			}
			foreach (Behaviour b in live) if (Alive(b)) Call(b, "Update");
			StepCoroutines();
			foreach (Behaviour b in Live()) Call(b, "LateUpdate");
			RenderCameras();
			// Sent once per frame, unlike Unity, which calls OnGUI once per GUI event, at least a
			// layout and a repaint each frame; FixedUpdate is not sent at all.
			foreach (Behaviour b in Live()) Call(b, "OnGUI");
			DestroyDue();
		}

		/// <summary>Destroys every object of the scene (those kept across loads too) and resets the clock: a new start.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects.ToArray()) if (!go.destroyed) DestroyNow(go);
			objects.Clear();
			coroutines.Clear();
			toDestroy.Clear();
			quitRequested = false;
			Time.ResetClock();
		}

		static RenderTexture screenImage;

		/// <summary>Each enabled camera, by depth: OnPreRender, OnPostRender, then OnRenderImage(image, target) on its GameObject's behaviours.</summary>
		static void RenderCameras()
		{
			List<Camera> cameras = new List<Camera>();
			foreach (Behaviour b in LiveBehaviours()) if (b is Camera c) cameras.Add(c);
			cameras.Sort((a, b) => a.depth.CompareTo(b.depth));
			if (screenImage == null || screenImage.width != Screen.width || screenImage.height != Screen.height)
				screenImage = new RenderTexture(Screen.width, Screen.height, 24);
			foreach (Camera cam in cameras)
			{
				if (!Alive(cam)) continue;
				foreach (string name in new[] { "OnPreRender", "OnPostRender", "OnRenderImage" })
					foreach (Component c in cam.gameObject.components.ToArray())
					{
						if (!(c is MonoBehaviour b) || !b.awoken || !Alive(b)) continue;
						if (name != "OnRenderImage") { Call(b, name); continue; }
						MethodInfo m = Find(b.GetType(), name);
						// The source is one blank screen-sized texture shared by all cameras, and
						// nothing is drawn into it, whereas Unity passes the camera's rendered
						// image.
						if (m != null && m.GetParameters().Length == 2) m.Invoke(b, new object[] { screenImage, cam.targetTexture });
					}
			}
		}

		static List<Behaviour> LiveBehaviours()
		{
			List<Behaviour> list = new List<Behaviour>();
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && go.activeInHierarchy)
					foreach (Component c in go.components.ToArray())
						if (c is Behaviour b && Alive(b)) list.Add(b);
			return list;
		}

		static bool Alive(Behaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

		static List<Behaviour> Live()
		{
			List<Behaviour> list = new List<Behaviour>();
			foreach (GameObject go in objects.ToArray())
				if (!go.destroyed && go.activeInHierarchy)
					foreach (Component c in go.components.ToArray())
						if (c is MonoBehaviour b && b.awoken && Alive(b)) list.Add(b);
			return list;
		}

		internal static void Awaken(Component c)
		{
			Behaviour b = c as Behaviour;
			if (b == null || b.awoken) return;
			b.awoken = true;
			Call(b, "Awake");
			if (Alive(b)) Call(b, "OnEnable");
		}

		internal static void ActiveChanged(GameObject go, bool nowActive)
		{
			foreach (Component c in go.components.ToArray())
			{
				Behaviour b = c as Behaviour;
				if (b == null || b.destroyed) continue;
				if (nowActive && !b.awoken) Awaken(b);
				else if (b.awoken && b.enabled) Call(b, nowActive ? "OnEnable" : "OnDisable");
			}
			foreach (Transform child in go.transform)
				if (child.gameObject.activeSelf) ActiveChanged(child.gameObject, nowActive);
		}

		internal static void ScheduleDestroy(Object obj, float when) { toDestroy.Add(new KeyValuePair<Object, float>(obj, when)); }

		static void DestroyDue()
		{
			foreach (KeyValuePair<Object, float> p in toDestroy.ToArray())
			{
				if (p.Value > Time.time) continue;
				toDestroy.Remove(p);
				if (!p.Key.destroyed) DestroyNow(p.Key);
			}
		}

		internal static void DestroyNow(Object obj)
		{
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Transform child in go.transform) DestroyNow(child.gameObject);
				bool active = go.activeInHierarchy;
				foreach (Component c in go.components.ToArray()) DestroyComponent(c, active);
				go.transform.SetParent(null);
				objects.Remove(go);
				go.MarkDestroyed();
				return;
			}
			Component comp = obj as Component;
			if (comp != null)
			{
				DestroyComponent(comp, comp.gameObject.activeInHierarchy);
				comp.gameObject.components.Remove(comp);
				return;
			}
			obj.MarkDestroyed();
		}

		static void DestroyComponent(Component c, bool active)
		{
			Behaviour b = c as Behaviour;
			if (b != null && b.awoken)
			{
				if (active && b.enabled) Call(b, "OnDisable");
				Call(b, "OnDestroy");
			}
			coroutines.RemoveAll(co => co.owner == c);
			c.MarkDestroyed();
		}

		#region Messages
		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

		static MethodInfo Find(Type type, string name)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters().Length <= 1 && !mi.IsGenericMethodDefinition) { m = mi; break; }
			methods[key] = m;
			return m;
		}

		/// <summary>Calls a message method by name, as Unity does: public or private, with no argument.</summary>
		public static object Call(Object target, string name) { return Call(target, name, null, false); }

		internal static bool TryCall(Object target, string name, object arg)
		{
			if (Find(target.GetType(), name) == null) return false;
			Call(target, name, arg, true);
			return true;
		}

		static object Call(Object target, string name, object arg, bool withArg)
		{
			MethodInfo m = Find(target.GetType(), name);
			if (m == null) return null;
			ParameterInfo[] ps = m.GetParameters();
			if (ps.Length == 1 && !withArg) return null;
			try
			{
				return m.Invoke(target, ps.Length == 1 ? new object[] { arg } : null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
				return null;
			}
		}
		#endregion

		#region Coroutines
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner };
			if (routine == null) { co.done = true; return co; }
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void StepCoroutines()
		{
			foreach (Coroutine co in coroutines.ToArray())
			{
				// A coroutine whose GameObject is inactive is only skipped, and it resumes once
				// the GameObject is active again, unlike Unity, which stops coroutines when their
				// GameObject is deactivated.
				if (co.done || co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) continue;
				if (co.waitUntil > Time.time) continue;
				if (co.waitFor != null && !co.waitFor.keepWaiting) continue;
				Step(co);
			}
		}

		static void Step(Coroutine co)
		{
			co.waitFor = null;
			co.waitUntil = 0;
			while (co.stack.Count > 0)
			{
				IEnumerator top = co.stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); co.stack.Clear(); break; }
				if (!more) { co.stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				if (y is WaitForSeconds w) co.waitUntil = Time.time + w.seconds;
				else if (y is YieldInstruction yi) co.waitFor = yi;
				return;
			}
			co.done = true;
			coroutines.Remove(co);
		}
		#endregion
	}

	public class YieldInstruction
	{
		/// <summary>True while the coroutine that yielded this must wait.</summary>
		public virtual bool keepWaiting { get { return false; } }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done;
		internal float waitUntil;
		internal YieldInstruction waitFor;
		public override bool keepWaiting { get { return !done; } }
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
