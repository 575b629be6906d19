// Plain stand-in for Unity.
#:include ../src/**/*.cs
using static System.Reflection.BindingFlags;
using UnityEngine;

Input.acceleration.x = float.Parse(args[0]);
var hub = new controlHub { tilt = new("tilt"), button = new("button") };
foreach (var e in args[1..].Append("Update"))
	if (float.TryParse(e, out var value)) hub.SetSteer_Down(value);
	else typeof(controlHub).GetMethod(e, Instance | Public | NonPublic).Invoke(hub, []);
Console.WriteLine($"{hub.Horizontal} {hub.Vertical} {hub.reverse} {hub.rearBrakeOn}");

namespace UnityEngine
{
	public class MonoBehaviour { }
	public static class Input { public static (float x, float y) acceleration; }
	public static class Time { public const float deltaTime = 0.02f; }
	public static class PlayerPrefs { public static int GetInt(string key) => Convert.ToInt32(Environment.GetEnvironmentVariable(key)); }
	public class GameObject(string name)
	{
		public void SetActive(bool value) => Console.WriteLine(name);
		public static GameObject FindGameObjectWithTag(string tag) => new(tag);
		/// <summary>
		/// Only prints, whereas Unity calls the named method on every script attached to the
		/// object.
		/// </summary>
		public void SendMessage(string message) => Console.WriteLine($"{name} {message}");
	}
}
