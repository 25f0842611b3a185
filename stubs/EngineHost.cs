// Stand-in for the Unity engine (not the engine): the player loop. A host (the example or a test)
// builds a scene with new GameObject and AddComponent, then plays it frame by frame.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal class Pending
		{
			public MonoBehaviour target;

			public string method;

			public float due;
		}

		internal static readonly List<GameObject> scene = new List<GameObject>();

		internal static readonly List<Pending> invokes = new List<Pending>();

		internal static Vector2? click;

		/// <summary>What the last OnGUI pass drew, in order.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();

		/// <summary>Empties the scene and starts the clock again with the given scene loaded.</summary>
		public static void Reset(int level)
		{
			Clear();
			drawn.Clear();
			click = null;
			Input.keyDown = KeyCode.None;
			Application.loadedLevel = level;
			Application.levelToLoad = null;
			Time.time = 0f;
			Time.deltaTime = 0f;
			Time.timeScale = 1f;
		}

		/// <summary>The first GUI.Button of the next OnGUI pass whose rect holds this point returns true.</summary>
		public static void Click(float x, float y)
		{
			click = new Vector2(x, y);
		}

		/// <summary>Input.GetKeyDown is true for this key during the next frame.</summary>
		public static void PressKey(KeyCode key)
		{
			Input.keyDown = key;
		}

		/// <summary>
		/// Plays one frame: Start once for each new script, Update, the invokes whose time has come,
		/// one OnGUI pass, then a level load asked for in the frame.
		/// </summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour script in Scripts().Where(s => !s.started && s.enabled))
			{
				script.started = true;
				Call(script, "Start");
			}
			Each("Update");
			foreach (Pending pending in invokes.Where(p => p.due <= Time.time).OrderBy(p => p.due).ToList())
			{
				if (invokes.Remove(pending) && !pending.target.destroyed)
				{
					Call(pending.target, pending.method);
				}
			}
			drawn.Clear();
			Each("OnGUI");
			click = null;
			Input.keyDown = KeyCode.None;
			if (Application.levelToLoad.HasValue)
			{
				Application.loadedLevel = Application.levelToLoad.Value;
				Application.levelToLoad = null;
				Clear();
			}
		}

		private static void Clear()
		{
			scene.ToList().ForEach(Object.Destroy);
			invokes.Clear();
		}

		private static List<MonoBehaviour> Scripts()
		{
			return scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		private static void Each(string method)
		{
			foreach (MonoBehaviour script in Scripts().Where(s => s.started))
			{
				if (!script.destroyed && script.enabled && script.gameObject.activeInHierarchy)
				{
					Call(script, method);
				}
			}
		}

		private static void Call(MonoBehaviour script, string method)
		{
			MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[0], null);
			try
			{
				info?.Invoke(script, null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
