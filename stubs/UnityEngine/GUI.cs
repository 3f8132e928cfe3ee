// Stand-in for the Unity engine: immediate-mode GUI. Engine runs each OnGUI in an input pass, where
// a waiting click makes the button under it return true, and in a drawing pass, whose boxes,
// labels, buttons and textures are kept with their screen rects in Engine.drawn.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = "";
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles = new GUIStyle[0];

		public GUIStyle GetStyle(string styleName) => customStyles.FirstOrDefault(s => s.name == styleName);
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.identity;
		internal static bool drawing;
		internal static Vector2? click;
		// Each open scroll view: its clip rect on the screen and the offset of its content.
		static readonly Stack<(Rect clip, Vector2 offset)> views = new Stack<(Rect, Vector2)>();

		internal static void BeginPass(bool draw)
		{
			drawing = draw;
			matrix = Matrix4x4.identity;
			views.Clear();
		}

		static Rect ToScreen(Rect r)
		{
			var offset = views.Count > 0 ? views.Peek().offset : Vector2.zero;
			return matrix.Apply(new Rect(r.x + offset.x, r.y + offset.y, r.width, r.height));
		}

		static bool Visible(Rect s)
		{
			if (views.Count == 0)
				return true;
			var c = views.Peek().clip;
			return s.x < c.x + c.width && s.x + s.width > c.x && s.y < c.y + c.height && s.y + s.height > c.y;
		}

		static void Draw(string kind, string what, Rect position)
		{
			var s = ToScreen(position);
			if (drawing && Visible(s))
				Engine.drawn.Add(new Engine.Drawn(kind, what, s));
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Draw("Button", text == "" ? style?.name : text, position);
			if (drawing || click == null || !ToScreen(position).Contains(click.Value))
				return false;
			if (views.Count > 0 && !views.Peek().clip.Contains(click.Value))
				return false;
			click = null;
			return true;
		}

		public static void Label(Rect position, string text, GUIStyle style) => Draw("Label", text, position);
		public static void Box(Rect position, string text) => Draw("Box", text, position);
		public static void DrawTexture(Rect position, Texture image) => Draw("Texture", image?.name, position);
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) => Draw("Texture", image?.name, position);

		/// <summary>Clamps the scroll position to the content and opens a clipped view on it.</summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			scrollPosition.x = System.Math.Clamp(scrollPosition.x, 0, System.Math.Max(0, viewRect.width - position.width));
			scrollPosition.y = System.Math.Clamp(scrollPosition.y, 0, System.Math.Max(0, viewRect.height - position.height));
			var outer = views.Count > 0 ? views.Peek().offset : Vector2.zero;
			views.Push((matrix.Apply(new Rect(position.x + outer.x, position.y + outer.y, position.width, position.height)),
				new Vector2(outer.x + position.x - scrollPosition.x, outer.y + position.y - scrollPosition.y)));
			return scrollPosition;
		}

		public static void EndScrollView() => views.Pop();
	}
}
