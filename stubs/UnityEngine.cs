// Stands in for the Unity engine, which can't run here.
namespace UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
public enum KeyCode { Escape, R }
public enum RigidbodyConstraints2D { None, FreezePosition = 3 }
public record struct Vector3(float x, float y, float z) {
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	public void Normalize() { var m = MathF.Sqrt(x * x + y * y + z * z); if (m > 0) this *= 1 / m; }
}
public record struct Quaternion(float z) { public static Quaternion Euler(float x, float y, float z) => new(z); }
public struct Ray { }
public static class Mathf { public const float Rad2Deg = 57.29578f; public static float Atan2(float y, float x) => MathF.Atan2(y, x); }
public static class Time { public static float deltaTime; }
public static class Random { public static int Range(int min, int max) => System.Random.Shared.Next(min, max); }
public static class Application { public static void Quit() => Environment.Exit(0); }
public static class Input {
	public static bool anyKeyDown; public static Vector3 mousePosition; public static string[] up = { };
	public static bool GetKeyUp(KeyCode key) => up.Contains(key.ToString());
	public static bool GetButtonUp(string button) => up.Contains(button);
}
public class Camera {
	public static Camera main = new();
	/// <summary>
	/// Returns the screen point unchanged, while Unity maps it through the camera's projection.
	/// </summary>
	public Vector3 ScreenToWorldPoint(Vector3 point) => point;
	public Ray ScreenPointToRay(Vector3 point) => new();
}
// True while an active object has a 3D Collider: the host puts one on a backdrop that covers the view.
public static class Physics { public static bool Raycast(Ray ray) => Object.scene.Any(g => g.activeSelf && g.GetComponent<Collider>() != null); }
public class Object {
	public static List<GameObject> scene = new();
	/// <summary>
	/// Removes the object from the scene at once, while Unity delays destruction until after the
	/// current frame's update loop.
	/// </summary>
	public static void Destroy(GameObject g) => scene.Remove(g);
	public static void DontDestroyOnLoad(Object o) { }
	public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
		var g = new GameObject(original.name) { tag = original.tag };
		g.transform.position = position; g.transform.rotation = rotation;
		g.components.AddRange(original.components.Skip(1).Select(c => c.Copy(g)));
		g.SendMessage("Awake");
	}
}
public class GameObject : Object {
	public string name, tag; public bool activeSelf = true; public List<Component> components = new();
	public GameObject(string name) { this.name = name; scene.Add(this); AddComponent<Transform>(); }
	public Transform transform => (Transform)components[0];
	public void SetActive(bool active) => activeSelf = active;
	public bool CompareTag(string t) => tag == t;
	public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public void SendMessage(string name, object value = null) {
		foreach (var c in components) c.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, value == null ? null : new[] { value });
	}
}
public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
	public bool CompareTag(string t) => gameObject.CompareTag(t);
	internal Component Copy(GameObject g) { var c = (Component)MemberwiseClone(); c.gameObject = g; return c; }
}
public class MonoBehaviour : Component { }
public class Collider : Component { }
public class Collider2D : Component { }
public class Transform : Component {
	public Vector3 position; public Quaternion rotation;
	public Vector3 up => new(-MathF.Sin(rotation.z * MathF.PI / 180), MathF.Cos(rotation.z * MathF.PI / 180), 0);
}
public class Rigidbody2D : Component {
	public float drag; public Vector3 velocity; public RigidbodyConstraints2D constraints;
	/// <summary>
	/// Treats mass as 1 and never applies drag, whereas Unity's default force mode divides by the
	/// body's mass.
	/// </summary>
	public void AddForce(Vector3 force) => velocity += force * Time.deltaTime;
}
