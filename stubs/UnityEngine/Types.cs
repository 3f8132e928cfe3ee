// Stand-in for the Unity engine: the value types and enums that src/ uses. Rotation is not
// modelled, since src/ only ever passes Quaternion.identity.
namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public static Vector2 zero => new Vector2(0, 0);
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		/// <summary>
		/// Unity prints each part with fixed decimals; this prints the plain floats, as in (-10, 0,
		/// 30).
		/// </summary>
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion
	{
		public static Quaternion identity => default;
	}

	/// <summary>A translation and a scale, applied to GUI points.</summary>
	public struct Matrix4x4
	{
		internal Vector3 translation, scale;
		internal static Matrix4x4 identity => TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(1, 1, 1));
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) => new Matrix4x4 { translation = pos, scale = s };
		internal Rect Apply(Rect r) => new Rect(r.x * scale.x + translation.x, r.y * scale.y + translation.y, r.width * scale.x, r.height * scale.y);
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
		public override string ToString() => $"({x}, {y}, {width}, {height})";
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public enum TouchPhase { Moved }
	public enum KeyCode { Escape }
	public enum RuntimePlatform { OSXPlayer, WindowsPlayer, Android }
	public enum ScreenOrientation { Portrait, LandscapeLeft }
	public enum ScaleMode { StretchToFill }
}
