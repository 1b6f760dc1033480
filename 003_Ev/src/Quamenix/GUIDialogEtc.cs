/*
 * Scope helpers for Unity's immediate-mode GUI: each constructor begins a layout group or changes
 * GUI state, and Dispose ends or restores it. They suit using blocks that close in matching order.
 * While any Rotated scope is open, GUIArea swaps width and height and rotates its contents -90
 * degrees. GUIScale scales the GUI matrix by screen width, once for the outermost of nested
 * scopes.
 */
using UnityEngine;
using System;

namespace Quamenix
{
	public class GUIBackgroundColor : IDisposable
	{
		private Color old;
		
		public GUIBackgroundColor (Color color)
		{
			old = GUI.backgroundColor;
			GUI.backgroundColor = color;
		}
		
		public void Dispose ()
		{
			GUI.backgroundColor = old;
		}
	}
	
	public class GUIArea : IDisposable
	{
		/// <summary>
		/// Counts open Rotated scopes; only a GUIArea built while it is positive is rotated.
		/// </summary>
		static int rotated;
		
		public GUIArea() : this(null)
		{
		}

		
		public GUIArea (Rect? area)
		{
			Rect rect = area.HasValue ? area.Value : GetStandardArea ();
			if (rotated > 0)
			{
				// The origin moves down by the original height before the sizes swap; e.g. the
				// standard 10,10,940,620 becomes x 10, y 630, 620 wide and 940 tall.
				rect.y += rect.height;
				float w = rect.width;
				rect.width = rect.height;
				rect.height = w;
			}
			GUILayout.BeginArea (rect);
			if (rotated > 0)
				GUIUtility.RotateAroundPivot(-90, Vector2.zero);
		}
		
		public static Rect GetStandardArea ()
		{
			return new Rect(10, 10, 940, 620);
		}
		
		public void Dispose ()
		{
			GUILayout.EndArea ();
		}
		
		
		public class Rotated : IDisposable
		{
			public Rotated ()
			{
				++rotated;
			}

			public void Dispose ()
			{
				--rotated;
			}
		}
	}
	
	public class GUIScale : IDisposable
	{
		static int count = 0;
		static Matrix4x4 cached;

		public GUIScale ()
		{
			// Only the outermost scope saves the matrix and scales it, halving below 500 pixels
			// wide, doubling above 1100 and leaving 500 to 1100 unchanged. Dispose restores the
			// saved matrix when the count falls back to zero.
			if (count++ == 0)
			{
				cached = GUI.matrix;
				
				if(Screen.width < 500)
				{
					GUIUtility.ScaleAroundPivot (new Vector2(0.5f, 0.5f), Vector2.zero);
				}
				if(Screen.width > 1100)
				{
					GUIUtility.ScaleAroundPivot (new Vector2(2f, 2f), Vector2.zero);
				}
			}
		}
		
		public void Dispose ()
		{
			if (--count == 0)
				GUI.matrix = cached;
		}
	}
	
	public class Horizontal : IDisposable
	{
		public Horizontal ()
		{
			GUILayout.BeginHorizontal (new GUILayoutOption[0]);
		}

		public Horizontal (GUIStyle style)
		{
			GUILayout.BeginHorizontal (style, new GUILayoutOption[0]);
		}
		
		public Horizontal (params GUILayoutOption[] options)
		{
			GUILayout.BeginHorizontal (options);
		}

		public void Dispose ()
		{
			GUILayout.EndHorizontal ();
		}
	}
	
	public class Vertical : IDisposable
	{
		public Vertical(params GUILayoutOption[] options)
		{
			GUILayout.BeginVertical (options);
		}
		
		public void Dispose()
		{
			GUILayout.EndVertical();
		}
	}
	
	public class ScrollView : IDisposable
	{
		public ScrollView (ref Vector2 scroll)
		{
			scroll = GUILayout.BeginScrollView (scroll);
		}

		public virtual void Dispose ()
		{
			GUILayout.EndScrollView ();
		}
	}
	
	public class Box : IDisposable
	{		
		public Box(GUIStyle style)
		{
			GUILayout.BeginVertical(style);
		}
			
		public Box(params GUILayoutOption[] options)
		{
			GUILayout.BeginVertical("box", options);
		}			
		
	    public Box()
		{
			GUILayout.BeginVertical("box");
		}		
				
		public virtual void Dispose()
		{
			GUILayout.EndVertical();
		}
	}
}
