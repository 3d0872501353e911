// Stand-in for Unity's immediate-mode GUI (GUI, GUILayout, GUILayoutOption, GUISkin, Event,
// EventType) and Gizmos (Unity 5.x). The stand-in never calls OnGUI or OnDrawGizmos, as nothing
// is drawn; these calls draw nothing and no button is ever pressed.
namespace UnityEngine
{
	public sealed class GUISkin : Object
	{
	}

	public sealed class GUILayoutOption
	{
		internal GUILayoutOption() { }
	}

	public class GUI
	{
		public static GUISkin skin { get; set; }
		public static Matrix4x4 matrix { get; set; }
	}

	public class GUILayout
	{
		public static void Label(string text) { }
		public static bool Button(string text, params GUILayoutOption[] options) { return false; }
		public static void Space(float pixels) { }
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition) { return scrollPosition; }
		public static void EndScrollView() { }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
	}

	public enum EventType
	{
		MouseDown = 0,
	}

	public sealed class Event
	{
		/// <summary>The event OnGUI handles; OnGUI is never called, so there is none.</summary>
		public static Event current { get { return null; } }

		public EventType type { get; set; }
		public int button { get; set; }
	}

	public sealed class Gizmos
	{
		public static Color color { get; set; } = Color.white;
		public static void DrawLine(Vector3 from, Vector3 to) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
		public static void DrawWireCube(Vector3 center, Vector3 size) { }
		public static void DrawCube(Vector3 center, Vector3 size) { }
	}
}
