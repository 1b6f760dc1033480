/*
 * Derives a design width for a fixed 720-pixel height that matches the device's aspect ratio, and
 * stores the result in width and height.
 */
using UnityEngine;

public class ScreenEx
{
    static int GameScreenHeight = 0;
    static int GameScreenWidth = 0;
    public static float width = 0;
    public static float height = 0;

    public static void RateScreen()
    {
        // 디자인할 때 사용하는 1280 * 720 사이즈로 화면 리셋
        GameScreenWidth = 1280;
        GameScreenHeight = 720;

        int screenWidth = Screen.width;
        int screenHeight = Screen.height;

        // 최대공약수를 구해 입력된 화면의 비율을 구함.
        int result = GetLCM(GameScreenWidth, GameScreenHeight);

        // 세로로 플레이 하는 경우
        if (screenWidth < screenHeight)
        {
            // Swapping makes the longer side the width, so portrait screens get the landscape
            // ratio.
            int tempSize = screenWidth;
            screenWidth = screenHeight;
            screenHeight = tempSize;
        }

        result = GetLCM(screenWidth, screenHeight);

        // Dividing by the greatest common divisor reduces the ratio exactly: 1920x1080 gives 16:9,
        // so width = 720*16/9 = 1280.
        float W = screenWidth / result;
        float H = screenHeight / result;

        float h = (GameScreenHeight * W) / (float)H;

        width = h;
        height = GameScreenHeight;

        DebugFileLogger.Log(string.Empty);
        DebugFileLogger.Log(width + " : " + height);
    }

    /// <summary>
    /// 최대공약수 구하기.
    /// </summary>
    private static int GetLCM(int u, int v)
    {
        int tempSum;

        while (true)
        {
            // This is Euclid's algorithm; v must be nonzero on entry because u % v runs before the
            // check.
            tempSum = u % v;
            u = v;
            v = tempSum;
            if (v == 0)
            {
                break;
            }
        }
        return u;
    }
}
