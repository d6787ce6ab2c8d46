// Stand-in for the Unity engine: the members that src/, Program.cs and the tests call, with real math; Gizmos print.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using N = System.Numerics;

namespace UnityEngine
{
	public record struct Vector3(float x, float y, float z)
	{
		internal N.Vector3 n => new N.Vector3(x, y, z);
		public static implicit operator Vector3(N.Vector3 v) => new Vector3(v.X, v.Y, v.Z);
		public static Vector3 forward => new Vector3(0, 0, 1);
		public float magnitude => n.Length();
		public static Vector3 operator +(Vector3 a, Vector3 b) => a.n + b.n;
		public static Vector3 operator -(Vector3 a, Vector3 b) => a.n - b.n;
		public static Vector3 operator *(Vector3 a, float d) => a.n * d;
		public override string ToString() => FormattableString.Invariant($"({x:F1}, {y:F1}, {z:F1})");
	}

	public struct Quaternion
	{
		internal N.Quaternion q;
		public static implicit operator Quaternion(N.Quaternion q) => new Quaternion { q = q };
		// Unity's convention: y up, and the result turns Vector3.forward (+z) to the given direction.
		public static Quaternion LookRotation(Vector3 forward) => forward.magnitude == 0 ? N.Quaternion.Identity
			: N.Quaternion.CreateFromRotationMatrix(N.Matrix4x4.CreateWorld(N.Vector3.Zero, -forward.n, N.Vector3.UnitY));
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t) => N.Quaternion.Slerp(a.q, b.q, Math.Clamp(t, 0, 1));
	}

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color red => new Color(1, 0, 0, 1);
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component { }

	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Quaternion rotation = N.Quaternion.Identity;
		/// <summary>
		/// Unlike Unity, this setter only appends to the new parent's children: the old parent
		/// keeps the child, and moving the parent does not move it.
		/// </summary>
		public Transform parent { set => value.children.Add(this); }
		public Vector3 InverseTransformPoint(Vector3 point) => N.Vector3.Transform((point - position).n, N.Quaternion.Inverse(rotation.q));
		public Vector3 TransformDirection(Vector3 direction) => N.Vector3.Transform(direction.n, rotation.q);
	}

	public class GameObject
	{
		List<Component> components = new List<Component>();
		public Transform transform;
		public GameObject() { transform = AddComponent<Transform>(); }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T[] GetComponentsInChildren<T>() =>
			components.OfType<T>().Concat(transform.children.SelectMany(c => c.gameObject.GetComponentsInChildren<T>())).ToArray();

		/// <summary>
		/// Unlike Unity, a method name that no component has is silently ignored.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (var c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}

	public static class Time
	{
		/// <summary>
		/// A fixed 1/60 s every frame, unlike Unity, which gives the real frame time.
		/// </summary>
		public static float deltaTime => 1f / 60;
	}

	public static class Random
	{
		public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	}

	public static class Gizmos
	{
		public static Color color;
		public static void DrawSphere(Vector3 center, float radius) => Draw("sphere", center, radius);
		public static void DrawWireSphere(Vector3 center, float radius) => Draw("wire sphere", center, radius);
		static void Draw(string shape, Vector3 center, float radius) => Console.WriteLine($"Gizmo {shape} at {center}, radius {radius}, {color}");
	}
}
