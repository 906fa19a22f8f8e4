// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI), not a rebuild: the members that the scripts in src/Assets call,
// and Engine, a small frame loop that plays Unity's part: the live objects, the keys held, and the messages of each frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// The rotation argument is ignored here, unlike Unity, which applies it to the copy.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)", source.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
			copy.transform.position = position;
			Engine.live.Add(copy);
			return copy;
		}

		/// <summary>
		/// Removal is immediate here, whereas Unity destroys the object after the current Update
		/// loop.
		/// </summary>
		public static void Destroy(Object obj)
		{
			Engine.live.Remove((GameObject)obj);
		}

		public static Object FindObjectOfType(Type type)
		{
			return Engine.live.SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
		}
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform();
		public Component[] components;

		public GameObject(string name, params Component[] components)
		{
			this.name = name;
			this.components = components;
			foreach (Component component in components)
			{
				component.gameObject = this;
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public Component GetComponent(string type)
		{
			return Array.Find(gameObject.components, c => c.GetType().Name == type);
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.repeats.Add(new Engine.Repeat { behaviour = this, method = methodName, due = Engine.time + time, rate = repeatRate });
		}
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
	}

	public class Collider2D : Component
	{
	}

	public class Renderer : Component
	{
		public Bounds bounds;
	}

	public struct Bounds
	{
		public Vector3 size;
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3 { x = v.x, y = v.y };
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
	}

	public struct Quaternion
	{
		public static Quaternion identity;
	}

	public static class Input
	{
		public static bool GetKey(string name)
		{
			return Engine.keys.Contains(name);
		}

		public static bool GetKeyDown(string name)
		{
			return GetKey(name) && !Engine.previous.Contains(name);
		}

		public static bool GetButtonDown(string buttonName)
		{
			return GetKeyDown(buttonName);
		}

		/// <summary>
		/// The axis name is ignored and the value jumps between -1, 0 and 1, unlike Unity, which
		/// reads the named axis and smooths it.
		/// </summary>
		public static float GetAxis(string axisName)
		{
			return (GetKey("right") ? 1 : 0) - (GetKey("left") ? 1 : 0);
		}
	}

	public static class Random
	{
		static System.Random generator = new System.Random();

		public static float Range(float min, float max)
		{
			return min + (float)generator.NextDouble() * (max - min);
		}
	}

	public static class Engine
	{
		public class Repeat
		{
			public MonoBehaviour behaviour;
			public string method;
			public float due;
			public float rate;
		}

		public static List<GameObject> live = new List<GameObject>();
		public static List<Repeat> repeats = new List<Repeat>();
		public static HashSet<string> keys = new HashSet<string>();
		public static HashSet<string> previous = new HashSet<string>();
		public static float time;

		// One frame of the given seconds with these keys held: Start, due InvokeRepeating calls, Update, motion, triggers, visibility.
		public static void Frame(float seconds, params string[] held)
		{
			previous = keys;
			keys = new HashSet<string>(held);
			time += seconds;
			GameObject[] objects = live.ToArray();
			foreach (MonoBehaviour behaviour in objects.SelectMany(g => g.components).OfType<MonoBehaviour>().Where(b => !b.started))
			{
				behaviour.started = true;
				Send(behaviour, "Start");
			}
			foreach (Repeat repeat in repeats.Where(r => r.due <= time).ToArray())
			{
				repeat.due += repeat.rate;
				Send(repeat.behaviour, repeat.method);
			}
			foreach (GameObject obj in objects)
			{
				Send(obj, "Update");
			}
			foreach (Rigidbody2D body in live.SelectMany(g => g.components).OfType<Rigidbody2D>())
			{
				body.transform.position.x += body.velocity.x * seconds;
				body.transform.position.y += body.velocity.y * seconds;
			}
			Collider2D[] colliders = live.SelectMany(g => g.components).OfType<Collider2D>().ToArray();
			foreach (Collider2D a in colliders)
			{
				foreach (Collider2D b in colliders.Where(b => b != a && live.Contains(b.gameObject)))
				{
					// A trigger fires on every frame while two objects overlap, unlike Unity,
					// which sends OnTriggerEnter2D only on first contact.
					if (Math.Abs(a.transform.position.x - b.transform.position.x) <= 1 && Math.Abs(a.transform.position.y - b.transform.position.y) <= 1)
					{
						Send(a.gameObject, "OnTriggerEnter2D", b);
					}
				}
			}
			// The message is sent on every frame an object is outside the view, with or without a
			// Renderer, unlike Unity, which sends it once when a Renderer leaves all cameras.
			foreach (GameObject obj in live.ToArray().Where(g => Math.Abs(g.transform.position.x) > 8 || Math.Abs(g.transform.position.y) > 5))
			{
				Send(obj, "OnBecameInvisible");
			}
		}

		static void Send(GameObject obj, string message, params object[] args)
		{
			foreach (MonoBehaviour behaviour in obj.components.OfType<MonoBehaviour>())
			{
				Send(behaviour, message, args);
			}
		}

		static void Send(MonoBehaviour behaviour, string message, params object[] args)
		{
			if (live.Contains(behaviour.gameObject))
			{
				// GetMethod finds only public methods, whereas Unity also calls private message
				// methods.
				behaviour.GetType().GetMethod(message)?.Invoke(behaviour, args);
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}
}
