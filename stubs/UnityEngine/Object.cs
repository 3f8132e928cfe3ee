// Stand-in for the Unity engine: scene objects and the components that src/ uses. Objects live in
// the scene that Engine runs; Destroy takes effect at the end of the frame.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name = "";
		internal bool destroyed;

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			// Non-transform components are copied shallowly, so a cloned script shares arrays and
			// lists with the original. Unity gives a clone its own copy of serialized fields.
			var clone = new GameObject(original.name + "(Clone)") { tag = original.tag, activeSelf = original.activeSelf };
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (var c in original.components.Where(c => !(c is Transform)))
			{
				var copy = (Component)c.MemberwiseClone();
				if (copy is MonoBehaviour b)
					b.awoken = b.started = false;
				clone.Attach(copy);
			}
			return clone;
		}

		public static void Destroy(Object obj) => Engine.toDestroy.Add(obj);
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf { get; internal set; } = true;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

		internal Component Attach(Component c)
		{
			c.gameObject = this;
			components.Add(c);
			if (activeSelf && c is MonoBehaviour b)
				Engine.Awake(b);
			return c;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			if (value)
				foreach (var b in components.OfType<MonoBehaviour>().ToList())
					Engine.Awake(b);
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();
		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

		/// <summary>Calls the method on every script of the object.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (var b in components.OfType<MonoBehaviour>().ToList())
				received |= Engine.Call(b, methodName);
			if (!received)
				Engine.Print($"Error: SendMessage {methodName} has no receiver!");
		}

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
		/// <summary>
		/// An undefined tag gives null here, whereas Unity throws.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
		public bool CompareTag(string tag) => gameObject.tag == tag;
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>Runs the routine to its first yield now; Engine resumes it on later frames.</summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine { owner = this, routine = routine };
			Engine.coroutines.Add(c);
			Engine.Step(c);
			return c;
		}
	}

	public class Camera : Behaviour
	{
		public static Camera main => GameObject.FindWithTag("MainCamera")?.components.OfType<Camera>().FirstOrDefault(c => c.enabled);
	}

	public class Collider : Component
	{
	}

	public class MeshRenderer : Component
	{
		public bool enabled = true;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) => Engine.Print($"Sound {clip?.name} played by {gameObject.name}");
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new AnimationState();

		public void Play(string animation) => Engine.Print($"Animation {animation} played on {gameObject.name} at speed {this[animation].speed}");
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}
}
