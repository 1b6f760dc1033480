using UnityEngine;

public class UIStrechX : MonoBehaviour
{
    float fMyScaleX;

    float GameScaleRateX;

    [SerializeField]
    int GameScreenWidth = 1280;

    [SerializeField]
    int GameScreenHeight = 720;

    void Start()
    {
        fMyScaleX = transform.localScale.x;

        // 유니티 게임 내 스케일 로직에 사용되는 수치
        // 1280 * 720 은 16:9 이므로
        // GameScreenWidth / W = 16
        // GameScreenHeight / H = 9

        int numMinWH = GetLCM(GameScreenWidth, GameScreenHeight);

        // Exact integer division, since the divisor divides both sides: 1280x720 gives 16 and 9.
        float GameWidthRate = GameScreenWidth / numMinWH;

        float GameHeightRate = GameScreenHeight / numMinWH;

        RateScale(Screen.width, Screen.height, GameWidthRate, GameHeightRate);
    }

    // Update is called once per frame
    void Update()
    {        
    }

    void RateScale(int sw, int sh, float GameWidthRate, float GameHeightRate)
    {
        int swi = sw;
        int shi = sh;

        // 긴 쪽이 swi 가 되도록 swi 와 shi를 바꾼다.
        if( swi < shi ) 
        {
            int temp = swi;
            swi = shi;
            shi = temp;
        }

        int MinValue = GetLCM(swi, shi);

        float Wr = swi / MinValue;
        float Hr = shi / MinValue;

        // Target ratio over game ratio, e.g. a 4:3 screen against 16:9 gives 4/16*9/3 = 0.75.
        float percentX = Wr / GameWidthRate * GameHeightRate / Hr;

        GameScaleRateX = (float)percentX;

        // The base is the scale read once in Start, so every call scales from that value.
        float NewSclaleX = fMyScaleX * GameScaleRateX;

        Vector3 OriginScale = transform.localScale;

        // UI 사이즈 조절
        // x축만 일정 비례율로 스케일을 조정한다., y축은 그대로 유지
        transform.localScale = new Vector3(NewSclaleX, OriginScale.y, OriginScale.z);
    }

    int GetLCM(int u, int v) // 최대 공약수를 구하는 함수
    {
        int a;
        while (true)
        {
            // Euclid's loop: ends with u as the greatest common divisor, e.g. 1280 and 720 give
            // 80. v must not start at zero, or the % throws DivideByZeroException.
            a = u % v;
            u = v;
            v = a;
            if (v == 0) break;
        }
        return u;
    }
}
