// Stand-in for the Unity engine (not the engine): the scene objects and components that the
// scripts in src/ use, plus the few members a host needs to build a scene and see what happened.
// No rendering, physics or sound output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		/// <summary>
		/// Unlike Unity, the copy keeps the original's name without "(Clone)", is active even when
		/// the original is inactive, gets no children, and anything but a GameObject fails the
		/// cast.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name);
			copy.tag = source.tag;
			copy.transform.position = position;
			foreach (Component component in source.components)
			{
				if (!(component is Transform))
				{
					copy.Attach(component.CopyFor(copy));
				}
			}
			return copy;
		}

		/// <summary>
		/// Takes effect at once, where Unity waits until the end of the current frame; a component
		/// passed here is only flagged, not removed from its object as Unity removes it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
			{
				foreach (GameObject child in EngineHost.scene.Where(o => o.transform.parent?.gameObject == gameObject).ToList())
				{
					Destroy(child);
				}
				gameObject.components.ForEach(c => c.destroyed = true);
				EngineHost.scene.Remove(gameObject);
			}
			obj.destroyed = true;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed;
			bool bNull = b is null || b.destroyed;
			return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			return other is Object obj && this == obj;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	/// <summary>Joins the scene when made. Find and the tag searches see active objects only.</summary>
	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public string tag { get; set; } = "Untagged";

		public bool activeSelf { get; private set; } = true;

		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			EngineHost.scene.Add(this);
		}

		internal bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// No OnEnable or OnDisable is called here, unlike Unity.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			Attach(component);
			return component;
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			if (!activeInHierarchy)
			{
				return new Component[0];
			}
			IEnumerable<Component> children = EngineHost.scene.Where(o => o.transform.parent == transform).SelectMany(o => o.GetComponentsInChildren(type));
			return components.Where(type.IsInstanceOfType).Concat(children).ToArray();
		}

		public static GameObject Find(string name)
		{
			return EngineHost.scene.FirstOrDefault(o => o.activeInHierarchy && o.name == name);
		}

		/// <summary>
		/// A tag that is not defined gives null here, where Unity throws.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return EngineHost.scene.Where(o => o.activeInHierarchy && o.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public AudioSource audio
		{
			get { return gameObject.GetComponent<AudioSource>(); }
		}

		public Animation animation
		{
			get { return gameObject.GetComponent<Animation>(); }
		}

		public Renderer renderer
		{
			get { return gameObject.GetComponent<Renderer>(); }
		}

		/// <summary>The copy that Instantiate gives the new object.</summary>
		internal virtual Component CopyFor(GameObject owner)
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Transform : Component
	{
		public Vector3 position { get; set; }

		public Transform parent { get; set; }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	/// <summary>Start, Update, OnGUI and invoked methods are found by name, as Unity does.</summary>
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time)
		{
			EngineHost.invokes.Add(new EngineHost.Pending { target = this, method = methodName, due = Time.time + time });
		}

		public void CancelInvoke(string methodName)
		{
			EngineHost.invokes.RemoveAll(p => p.target == this && p.method == methodName);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}

		internal override Component CopyFor(GameObject owner)
		{
			MonoBehaviour copy = (MonoBehaviour)base.CopyFor(owner);
			copy.started = false;
			return copy;
		}
	}

	public class CapsuleCollider : Component
	{
	}

	/// <summary>Keeps each Play and PlayOneShot in played; nothing is heard.</summary>
	public class AudioSource : Behaviour
	{
		public List<(AudioClip clip, float volume)> played = new List<(AudioClip clip, float volume)>();

		public AudioClip clip { get; set; }

		public bool loop { get; set; }

		public void Play()
		{
			played.Add((clip, 1f));
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			played.Add((clip, volumeScale));
		}

		internal override Component CopyFor(GameObject owner)
		{
			AudioSource copy = (AudioSource)base.CopyFor(owner);
			copy.played = new List<(AudioClip clip, float volume)>();
			return copy;
		}
	}

	/// <summary>A state is made for any clip name asked for; the clip last played is the one playing.</summary>
	public class Animation : Behaviour
	{
		private Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		private string playing;

		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name))
				{
					states[name] = new AnimationState();
				}
				return states[name];
			}
		}

		public bool Play(string name)
		{
			playing = name;
			return true;
		}

		/// <summary>
		/// Stays true until another clip is played, where Unity's turns false once a clip that does
		/// not loop has ended.
		/// </summary>
		public bool IsPlaying(string name)
		{
			return playing == name;
		}

		internal override Component CopyFor(GameObject owner)
		{
			Animation copy = (Animation)base.CopyFor(owner);
			copy.states = new Dictionary<string, AnimationState>();
			return copy;
		}
	}

	public class AnimationState
	{
		public float speed { get; set; } = 1f;
	}

	public class Renderer : Component
	{
		public Material material { get; set; } = new Material();
	}

	public class Material : Object
	{
		private readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();

		public void SetTextureOffset(string propertyName, Vector2 offset)
		{
			offsets[propertyName] = offset;
		}

		public Vector2 GetTextureOffset(string propertyName)
		{
			return offsets.TryGetValue(propertyName, out Vector2 offset) ? offset : new Vector2(0f, 0f);
		}
	}

	public class Collision
	{
		public GameObject gameObject { get; }

		public Collision(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}
	}
}
