// Plain stand-in for the Unity engine: only the members that src/ and example/ call. No scene, physics or rendering.
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : System.Attribute { }

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity;
	}

	public static class Mathf
	{
		public static float Round(float f) => System.MathF.Round(f);
		public static float Sin(float f) => System.MathF.Sin(f);
	}

	public static class Random
	{
		private static readonly System.Random random = new System.Random();

		// Both min and max can be returned.
		public static float Range(float min, float max) => min + (max - min) * random.Next(int.MaxValue) / (float)(int.MaxValue - 1);
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class GameObject
	{
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		internal Component[] components;

		public GameObject(string tag, params Component[] components)
		{
			this.tag = tag;
			this.components = components;
			foreach (var component in components)
			{
				component.gameObject = this;
			}
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value) => activeSelf = value;

		// Private methods included, as the engine calls Start and OnTriggerEnter.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in components)
			{
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					?.Invoke(component, value == null ? null : new[] { value });
			}
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public bool CompareTag(string tag) => gameObject.tag == tag;

		/// <summary>
		/// The rotation argument is ignored in this stub, whereas Unity applies it to the copy.
		/// </summary>
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			var copy = new GameObject(original.tag, original.components.Select(c => (Component)c.MemberwiseClone()).ToArray());
			copy.transform.position = position;
			return copy;
		}

		/// <summary>
		/// Destroy here only deactivates the object at once, whereas Unity destroys it later in the
		/// frame.
		/// </summary>
		public static void Destroy(GameObject obj) => obj.SetActive(false);
	}

	public class Collider : Component { }

	public class MonoBehaviour : Component { }
}
