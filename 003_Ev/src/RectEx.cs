using UnityEngine;

public static class RectEx
{
    /// <summary>
    /// The rect as a window on screen: its size is kept within the screen and it is moved so that
    /// the whole of it is visible.
    /// </summary>
    public static Rect ConvRectToEditorWindow(this Rect rect)
    {
        rect.width = Mathf.Min(rect.width, Screen.width);
        rect.height = Mathf.Min(rect.height, Screen.height);
        rect.x = Mathf.Clamp(rect.x, 0, Screen.width - rect.width);
        rect.y = Mathf.Clamp(rect.y, 0, Screen.height - rect.height);
        return rect;
    }
}
