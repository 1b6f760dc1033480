/*
 * Widens or narrows this object's x scale by the ratio of the device's landscape aspect ratio to
 * the design aspect ratio, first in Start and again every frame in Update. GameScaleRateX keeps
 * the last factor applied, so Update can divide it back out before applying a new one.
 */
using UnityEngine;

public class ApplySpriteSize : MonoBehaviour
{
    private float fMyScaleX;
    private float GameScaleRateX;
    [SerializeField]
    private int GameScreenWidth = 960;
    [SerializeField]
    private int GameScreenHeight = 640;

    // Use this for initialization
    void Start()
    {
        fMyScaleX = transform.localScale.x;
        int Lcm = GetLCM(GameScreenWidth, GameScreenHeight);
        int WidthGap = GameScreenWidth / Lcm;
        int HeightGap = GameScreenHeight / Lcm;

        RateScale(Screen.width, Screen.height, WidthGap, HeightGap);
    }

    // Update is called once per frame
    void Update()
    {
        // The scale is recalculated every frame from the unscaled base of the current localScale.
        fMyScaleX = transform.localScale.x / GameScaleRateX;
        int Lcm = GetLCM(GameScreenWidth, GameScreenHeight);
        int WidthGap = GameScreenWidth / Lcm;
        int HeightGap = GameScreenHeight / Lcm;

        RateScale(Screen.width, Screen.height, WidthGap, HeightGap);
    }

    void RateScale(int sw, int sh, float GameWidthRate, float GameHeightRate)
    {
        // Swapping puts the longer side first, so a portrait 1080x1920 screen is handled as
        // 1920x1080.
        if (sw < sh)
        {
            int temp = sw;
            sw = sh;
            sh = temp;
        }
        int changedLcm = GetLCM(sw, sh);
        int DeviceWidthGap = sw / changedLcm;
        int DeviceHeightGap = sh / changedLcm;
        float ChangedWidthRate = (float)DeviceWidthGap / (float)(GameWidthRate);
        // Device ratio over design ratio: 1920x1080 reduces to 16:9 and 960x640 to 3:2, so 16/3 *
        // 2/9 gives about 1.185.
        float RealRate = ChangedWidthRate * (GameHeightRate / DeviceHeightGap);
        GameScaleRateX = RealRate;
        float NewMyScaleX = fMyScaleX * GameScaleRateX;
        Vector3 originSize = transform.localScale;
        transform.localScale = new Vector3(NewMyScaleX, originSize.y, originSize.z);
    }

    /// <summary>
    /// Returns the greatest common divisor by Euclid's algorithm, e.g. 960 and 640 give 320; a v of
    /// zero throws on the first modulo.
    /// </summary>
    int GetLCM(int u, int v)
    {
        while (true)
        {
            int r = u % v;
            u = v;  // 서로 자리를 바꾼다
            v = r;

            if (v == 0)
                break;
        }

        return u;
    }
}
