// A stand-in for the Unity engine, with only the members that src/Assets calls.
using System;
using System.Collections.Generic;
using static System.Reflection.BindingFlags;
using N = System.Numerics;

namespace UnityEngine;

public class Component
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class GameObject
{
	public static List<GameObject> all = new();
	List<Component> components = new();
	public Transform transform;

	public GameObject()
	{
		all.Add(this);
		transform = AddComponent<Transform>();
	}

	public T AddComponent<T>() where T : Component, new()
	{
		var c = new T { gameObject = this };
		components.Add(c);
		return c;
	}

	public T GetComponent<T>() => (T)(object)components.Find(c => c is T);

	public void SendMessage(string name, params object[] args)
	{
		foreach (var c in components)
			c.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(c, args);
	}
}

public class Transform : Component
{
	public Vector3 position;
	public N.Quaternion rotation = N.Quaternion.Identity;
	public Vector3 forward
	{
		get => N.Vector3.Transform(N.Vector3.UnitZ, rotation);
		// Setting forward here keeps only the yaw taken from x and z, unlike Unity, which turns
		// the transform to face the full direction, pitch included.
		set => rotation = N.Quaternion.CreateFromYawPitchRoll(MathF.Atan2(value.x, value.z), 0, 0);
	}
}

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 up => new(0, 1, 0);
	public static float Distance(Vector3 a, Vector3 b) => N.Vector3.Distance(a, b);
	public static implicit operator N.Vector3(Vector3 v) => new(v.x, v.y, v.z);
	public static implicit operator Vector3(N.Vector3 v) => new(v.X, v.Y, v.Z);
}

public static class Quaternion
{
	public static N.Quaternion AngleAxis(float angle, Vector3 axis) => N.Quaternion.CreateFromAxisAngle(axis, angle * MathF.PI / 180);
}

public static class Color
{
	public static N.Vector4 clear, white = N.Vector4.One, black = N.Vector4.UnitW;
	public static N.Vector4 Lerp(N.Vector4 a, N.Vector4 b, float t) => N.Vector4.Lerp(a, b, t);
}

public static class Mathf
{
	public static float Clamp01(float value) => Math.Clamp(value, 0, 1);
}

public static class Random
{
	public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}

public static class Time
{
	public static float deltaTime;
}

public static class Cursor
{
	public static bool visible;
}

public enum KeyCode { Space, Escape }

public static class Input
{
	public static string word;
	public static bool GetKeyDown(KeyCode key) => word == key.ToString().ToLower();
	public static bool GetMouseButtonDown(int button) => button == 0 && word == "click";
}

public static class Application
{
	public static Dictionary<string, Action> scenes = new();
	public static string loadedLevelName;
	public static bool quit;

	public static void LoadLevel(string name)
	{
		GameObject.all.Clear();
		scenes[name]();
		loadedLevelName = name;
		foreach (var o in GameObject.all)
			o.SendMessage("Start");
	}

	public static void Quit() => quit = true;
}

public class TextMesh : Component
{
	public string text;
	public N.Vector4 color;
}

public class Light : Component
{
	public float intensity;
}

public class Collider { }

public class Camera : Component
{
	public static Camera main;
}

public class NavMeshAgent : Component
{
	public float stoppingDistance;
	public Vector3 destination;
	public void SetDestination(Vector3 target) => destination = target;
}

public class AudioClip { }

public static class AudioSource
{
	public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine($"sound at {position}");
}
