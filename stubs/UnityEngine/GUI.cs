// Stand-in for Unity's immediate-mode GUI (Unity 4.x): GUI, GUILayout, GUIStyle, GUISkin, GUIContent, GUIUtility,
// Event and the key/event enums. There is no screen: nothing is drawn; the text of each label, box, button, field and
// area of the last OnGUI pass is kept in GUI.shown. The host clicks a control by its text (GUI.pressed): that button (or
// toolbar cell) answers true once; "Name=text" types text into the field named Name (SetNextControlName) once.
// Otherwise buttons return false and fields the text they were given; windows run their function and keep their place.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Serializable]
	public class GUIStyleState
	{
		public Texture2D background { get; set; }
		public Color textColor { get; set; } = Color.black;
	}

	[Serializable]
	public class GUIStyle
	{
		public GUIStyle() { }

		/// <summary>
		/// Unlike Unity's copy constructor, this one leaves stretchWidth and stretchHeight at false
		/// and shares the same state objects with the source style.
		/// </summary>
		public GUIStyle(GUIStyle other)
		{
			if (other == null) return;
			name = other.name; alignment = other.alignment; fontSize = other.fontSize; fontStyle = other.fontStyle;
			wordWrap = other.wordWrap; richText = other.richText; font = other.font;
			fixedWidth = other.fixedWidth; fixedHeight = other.fixedHeight;
			normal = other.normal; onNormal = other.onNormal; hover = other.hover; active = other.active; focused = other.focused;
		}

		/// <summary>
		/// Unlike Unity, which looks up a string style by name in the current skin, this stub makes
		/// a new default style carrying only that name.
		/// </summary>
		public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }

		public static GUIStyle none { get { return new GUIStyle(); } }

		public string name { get; set; } = "";
		public TextAnchor alignment { get; set; }
		public int fontSize { get; set; }
		public FontStyle fontStyle { get; set; }
		public bool wordWrap { get; set; }
		public bool richText { get; set; }
		public bool stretchWidth { get; set; }
		public bool stretchHeight { get; set; }
		public Font font { get; set; }
		public float fixedWidth { get; set; }
		public float fixedHeight { get; set; }
		public GUIStyleState normal { get; set; } = new GUIStyleState();
		public GUIStyleState onNormal { get; set; } = new GUIStyleState();
		public GUIStyleState hover { get; set; } = new GUIStyleState();
		public GUIStyleState active { get; set; } = new GUIStyleState();
		public GUIStyleState focused { get; set; } = new GUIStyleState();

		/// <summary>
		/// Always gives zero, while Unity measures the size the content needs in this style.
		/// </summary>
		public Vector2 CalcSize(GUIContent content) { return Vector2.zero; }
	}

	public sealed class GUISkin : ScriptableObject
	{
		public GUIStyle box { get; set; } = new GUIStyle();
		public GUIStyle label { get; set; } = new GUIStyle();
		public GUIStyle button { get; set; } = new GUIStyle();
		public GUIStyle textField { get; set; } = new GUIStyle();
		public GUIStyle textArea { get; set; } = new GUIStyle();
		public GUIStyle window { get; set; } = new GUIStyle();
		public GUIStyle horizontalScrollbar { get; set; } = new GUIStyle();
		public GUIStyle verticalScrollbar { get; set; } = new GUIStyle();
		public GUIStyle horizontalSlider { get; set; } = new GUIStyle();
		public GUIStyle verticalSlider { get; set; } = new GUIStyle();
		public Font font { get; set; }
	}

	[Serializable]
	public class GUIContent
	{
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
		public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
		public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
		public GUIContent(string text, Texture image, string tooltip) { this.text = text; this.image = image; this.tooltip = tooltip; }

		public static GUIContent none { get { return new GUIContent(""); } }

		public string text { get; set; } = "";
		public Texture image { get; set; }
		public string tooltip { get; set; } = "";
	}

	public sealed class GUILayoutOption
	{
		internal GUILayoutOption() { }
	}

	public enum ScaleMode { StretchToFill = 0, ScaleAndCrop = 1, ScaleToFit = 2 }

	public static class GUI
	{
		static string s_NextControlName;

		public static GUISkin skin { get; set; } = ScriptableObject.CreateInstance<GUISkin>();
		public static Color color { get; set; } = Color.white;
		public static Color backgroundColor { get; set; } = Color.white;
		public static Color contentColor { get; set; } = Color.white;
		public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
		public static int depth { get; set; }
		public static bool enabled { get; set; } = true;
		public static string pressed { get; set; }
		public static readonly List<string> shown = new List<string>();

		internal static bool Press(string text)
		{
			s_NextControlName = null;
			Show(text);
			if (pressed == null || pressed != text) return false;
			pressed = null;
			return true;
		}

		internal static string Typed(string text)
		{
			string name = s_NextControlName;
			s_NextControlName = null;
			if (pressed != null && name != null && pressed.StartsWith(name + "=", StringComparison.Ordinal))
			{
				text = pressed.Substring(name.Length + 1);
				pressed = null;
			}
			Show(text);
			return text;
		}

		internal static void Show(string text) { shown.Add(text); }

		public static int Toolbar(Rect position, int selected, string[] texts)
		{
			for (int i = 0; i < texts.Length; i++) if (Press(texts[i])) selected = i;
			return selected;
		}
		/// <summary>
		/// No control in this stub ever sets this, while Unity sets it when a control's value
		/// changes.
		/// </summary>
		public static bool changed { get; set; }
		public static string tooltip { get; set; } = "";

		public static void Label(Rect position, string text) { Show(text); }
		public static void Label(Rect position, string text, GUIStyle style) { Show(text); }
		public static void Label(Rect position, Texture image) { }
		public static void Label(Rect position, GUIContent content) { Show(content.text); }
		public static void Label(Rect position, GUIContent content, GUIStyle style) { Show(content.text); }
		public static void Box(Rect position, string text) { Show(text); }
		public static void Box(Rect position, string text, GUIStyle style) { Show(text); }
		public static void Box(Rect position, GUIContent content) { Show(content.text); }
		public static bool Button(Rect position, string text) { return Press(text); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Press(text); }
		public static bool Button(Rect position, Texture image) { return false; }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return false; }
		public static bool Button(Rect position, GUIContent content) { return Press(content.text); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Press(content.text); }
		public static bool RepeatButton(Rect position, string text) { return Press(text); }
		/// <summary>
		/// Never flips, since clicks here reach only buttons and toolbars; in Unity, clicking a
		/// toggle returns the opposite value.
		/// </summary>
		public static bool Toggle(Rect position, bool value, string text) { return value; }
		public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return value; }
		public static string TextField(Rect position, string text) { return Typed(text); }
		public static string TextField(Rect position, string text, int maxLength) { return Typed(text); }
		public static string TextField(Rect position, string text, GUIStyle style) { return Typed(text); }
		public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return Typed(text); }
		/// <summary>
		/// Unlike the text fields in this stub, this goes through no Typed step, so "Name=text"
		/// never reaches a password field.
		/// </summary>
		public static string PasswordField(Rect position, string password, char maskChar) { return password; }
		public static string TextArea(Rect position, string text) { return Typed(text); }
		public static string TextArea(Rect position, string text, int maxLength) { return Typed(text); }
		public static string TextArea(Rect position, string text, GUIStyle style) { return Typed(text); }
		public static string TextArea(Rect position, string text, int maxLength, GUIStyle style) { return Typed(text); }
		/// <summary>
		/// Always returns the value it was given, while Unity returns the value the user dragged
		/// to.
		/// </summary>
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return value; }
		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) { return value; }
		public static void DrawTexture(Rect position, Texture image) { }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords, bool alphaBlend) { }
		public static void BeginGroup(Rect position) { }
		public static void EndGroup() { }
		/// <summary>
		/// Returns the scroll position unchanged, while Unity returns it as the user scrolled.
		/// </summary>
		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
		public static void EndScrollView() { }
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { func(id); return clientRect; }
		public static Rect Window(int id, Rect clientRect, WindowFunction func, GUIContent content) { func(id); return clientRect; }
		public static void DragWindow() { }
		public static void DragWindow(Rect position) { }
		/// <summary>
		/// Ignores the name, so GetNameOfFocusedControl below always gives an empty string; Unity
		/// gives the name of the control that has keyboard focus.
		/// </summary>
		public static void FocusControl(string name) { }
		public static void SetNextControlName(string name) { s_NextControlName = name; }
		public static string GetNameOfFocusedControl() { return ""; }

		public delegate void WindowFunction(int id);
	}

	public static class GUILayout
	{
		public static void Label(string text, params GUILayoutOption[] options) { GUI.Show(text); }
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Show(text); }
		public static void Label(Texture image, params GUILayoutOption[] options) { }
		public static void Label(GUIContent content, params GUILayoutOption[] options) { GUI.Show(content.text); }
		public static void Label(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { GUI.Show(content.text); }
		public static void Box(string text, params GUILayoutOption[] options) { GUI.Show(text); }
		public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { GUI.Show(text); }
		public static void Box(Texture image, params GUILayoutOption[] options) { }
		public static void Box(GUIContent content, params GUILayoutOption[] options) { GUI.Show(content.text); }
		public static bool Button(string text, params GUILayoutOption[] options) { return GUI.Press(text); }
		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Press(text); }
		public static bool Button(Texture image, params GUILayoutOption[] options) { return false; }
		public static bool Button(GUIContent content, params GUILayoutOption[] options) { return GUI.Press(content.text); }
		public static bool Button(GUIContent content, GUIStyle style, params GUILayoutOption[] options) { return GUI.Press(content.text); }
		public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
		public static string TextField(string text, params GUILayoutOption[] options) { return GUI.Typed(text); }
		public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return GUI.Typed(text); }
		public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Typed(text); }
		public static string TextField(string text, int maxLength, GUIStyle style, params GUILayoutOption[] options) { return GUI.Typed(text); }
		public static string TextArea(string text, params GUILayoutOption[] options) { return GUI.Typed(text); }
		public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return GUI.Typed(text); }
		public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return value; }
		public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return GUI.Toolbar(new Rect(), selected, texts); }
		public static void Space(float pixels) { }
		public static void FlexibleSpace() { }
		public static void BeginArea(Rect screenRect) { }
		public static void BeginArea(Rect screenRect, string text) { }
		public static void BeginArea(Rect screenRect, GUIStyle style) { }
		public static void EndArea() { }
		public static void BeginHorizontal(params GUILayoutOption[] options) { }
		public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
		public static void EndHorizontal() { }
		public static void BeginVertical(params GUILayoutOption[] options) { }
		public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
		public static void EndVertical() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { return scrollPosition; }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return scrollPosition; }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar, GUIStyle background, params GUILayoutOption[] options) { return scrollPosition; }
		public static void EndScrollView() { }
		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) { func(id); return screenRect; }
		public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, GUIContent content, params GUILayoutOption[] options) { func(id); return screenRect; }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
		public static GUILayoutOption MinWidth(float minWidth) { return new GUILayoutOption(); }
		public static GUILayoutOption MaxWidth(float maxWidth) { return new GUILayoutOption(); }
		public static GUILayoutOption MinHeight(float minHeight) { return new GUILayoutOption(); }
		public static GUILayoutOption MaxHeight(float maxHeight) { return new GUILayoutOption(); }
		public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(); }
		public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(); }
	}

	public static class GUIUtility
	{
		static int s_NextId = 1;

		public static int hotControl { get; set; }
		public static int keyboardControl { get; set; }

		/// <summary>
		/// Unity's IDs start again each event pass, so the same control gets the same ID on every
		/// pass; this counter keeps growing across passes.
		/// </summary>
		public static int GetControlID(FocusType focus) { return s_NextId++; }
		public static int GetControlID(int hint, FocusType focus) { return s_NextId++; }
		public static int GetControlID(FocusType focus, Rect position) { return s_NextId++; }
		public static int GetControlID(GUIContent contents, FocusType focus) { return s_NextId++; }
		public static int GetControlID(GUIContent contents, FocusType focus, Rect position) { return s_NextId++; }

		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			GUI.matrix = Matrix4x4.TRS(pivotPoint, Quaternion.identity, Vector3.one) * Matrix4x4.TRS(Vector3.zero, Quaternion.Euler(0f, 0f, angle), Vector3.one)
			             * Matrix4x4.TRS(-(Vector3)pivotPoint, Quaternion.identity, Vector3.one) * GUI.matrix;
		}

		public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
		{
			GUI.matrix = Matrix4x4.TRS(pivotPoint, Quaternion.identity, new Vector3(scale.x, scale.y, 1f))
			             * Matrix4x4.TRS(-(Vector3)pivotPoint, Quaternion.identity, Vector3.one) * GUI.matrix;
		}

		/// <summary>
		/// Returns the point unchanged, while Unity applies GUI.matrix and the offsets of enclosing
		/// groups.
		/// </summary>
		public static Vector2 GUIToScreenPoint(Vector2 guiPoint) { return guiPoint; }
		public static Vector2 ScreenToGUIPoint(Vector2 screenPoint) { return screenPoint; }
	}

	public enum FocusType { Native = 0, Keyboard = 1, Passive = 2 }

	public enum EventType
	{
		MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, ScrollWheel = 6, Repaint = 7, Layout = 8,
		DragUpdated = 9, DragPerform = 10, DragExited = 15, Ignore = 11, Used = 12, ValidateCommand = 13, ExecuteCommand = 14,
		ContextClick = 16
	}

	[Flags]
	public enum EventModifiers { None = 0, Shift = 1, Control = 2, Alt = 4, Command = 8, Numeric = 16, CapsLock = 32, FunctionKey = 64 }

	// An input event of the immediate-mode GUI. The player loop runs one OnGUI pass a frame, with the key or mouse button
	// that goes down or up in that frame (Input's), else a repaint.
	public sealed class Event
	{
		public static Event current { get; set; } = new Event { type = EventType.Layout };

		internal static void BeginPass()
		{
			GUI.shown.Clear();
			Vector3 m = Input.mousePosition;
			Event e = new Event { type = EventType.Repaint, mousePosition = new Vector2(m.x, Screen.height - m.y) };
			KeyCode k = Input.down != KeyCode.None ? Input.down : Input.up;
			bool mouse = k >= KeyCode.Mouse0 && k <= KeyCode.Mouse2;
			if (k != KeyCode.None) e.type = Input.down != KeyCode.None ? (mouse ? EventType.MouseDown : EventType.KeyDown) : (mouse ? EventType.MouseUp : EventType.KeyUp);
			if (mouse) e.button = k - KeyCode.Mouse0;
			else e.keyCode = k;
			current = e;
		}

		public EventType type { get; set; }
		/// <summary>
		/// After Use(), this stub gives Used, while Unity's rawType keeps the original event type.
		/// </summary>
		public EventType rawType { get { return type; } }
		public Vector2 mousePosition { get; set; }
		public Vector2 delta { get; set; }
		public int button { get; set; }
		public int clickCount { get; set; }
		public KeyCode keyCode { get; set; }
		public char character { get; set; }
		public EventModifiers modifiers { get; set; }
		public bool shift { get { return (modifiers & EventModifiers.Shift) != 0; } }
		public bool control { get { return (modifiers & EventModifiers.Control) != 0; } }
		public bool alt { get { return (modifiers & EventModifiers.Alt) != 0; } }
		public bool command { get { return (modifiers & EventModifiers.Command) != 0; } }
		public bool isKey { get { return type == EventType.KeyDown || type == EventType.KeyUp; } }
		public bool isMouse { get { return type == EventType.MouseDown || type == EventType.MouseUp || type == EventType.MouseMove || type == EventType.MouseDrag; } }

		public void Use() { type = EventType.Used; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32, Exclaim = 33,
		Quote = 39, Comma = 44, Minus = 45, Period = 46, Slash = 47,
		Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, Alpha4 = 52, Alpha5 = 53, Alpha6 = 54, Alpha7 = 55, Alpha8 = 56, Alpha9 = 57,
		A = 97, B = 98, C = 99, D = 100, E = 101, F = 102, G = 103, H = 104, I = 105, J = 106, K = 107, L = 108, M = 109,
		N = 110, O = 111, P = 112, Q = 113, R = 114, S = 115, T = 116, U = 117, V = 118, W = 119, X = 120, Y = 121, Z = 122,
		Delete = 127, UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, Insert = 277, Home = 278, End = 279,
		PageUp = 280, PageDown = 281, F1 = 282, F2 = 283, F3 = 284, F4 = 285, F5 = 286, F6 = 287, F7 = 288, F8 = 289, F9 = 290,
		F10 = 291, F11 = 292, F12 = 293, RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306,
		RightAlt = 307, LeftAlt = 308, Menu = 319, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325
	}
}
