using System;
using System.Text;
using UnityEngine;


public static class SafeUtils
{
    private static System.Random rand = null;

    static SafeUtils()
    {
        //난수 생성
        DateTime dttime = DateTime.Now;
        rand = new System.Random(dttime.Millisecond);
    }

    static public byte GetRandomByte()
    {
        byte bRandomByte = 0;

        try
        {
            // Next() is never negative, so the remainder stays within 0 to 255 and fits a byte.
            bRandomByte = Convert.ToByte(rand.Next() % 256);
        }
        catch (System.ArgumentException e)
        {
            DebugFileLogger.LogError(e.Message);
        }

        return bRandomByte;
    }

    static public byte XorByte(byte byteValue)
    {
        // XOR with one fixed constant, so applying XorByte twice restores the byte; the result
        // always fits a byte.
        byte bXorByte = Convert.ToByte(byteValue ^ 200);

        return bXorByte;

    }
}

/// <summary>
/// 인트형 변수에 대한 값 체크 <br />
/// 데이터를 바이트 단위로 분할하여 XOR 후 값을 저장하고 남는 자리는 랜덤한 데이터로 채움 <br />
/// </summary>
/// <summary>
/// <summary> 
/// 4바이트 정수에 대한 값 체크 클래스 
/// <summary>
/// 저장된 숫자를 실제 보관하는 곳은 배열에 저장되어 변환된 숫자가 있는 곳에서 관찰하기 힘들고, 
/// 실제 숫자만을 추출해 오기 어렵도록 구현되어 있다.
/// </summary> 
[System.Serializable]
public class SafeInt
{

    /// <summary> 4바이트 정수의 각 바이트에 대한 값을 보관한 배열 Mod 2 == 0 </summary> 
    [SerializeField]
    byte[] arr1 = new byte[4];

    /// <summary> 4바이트 정수의 각 바이트에 대한 값을 보관한 배열 Mod 2 == 1</summary> 
    [SerializeField]
    byte[] arr2 = new byte[4];

    /// <summary> 
    /// 생성자 
    /// <summary> 
    /// 값을 0으로 초기화
    /// </summary> 
    public SafeInt()
    {
        Set(0);
    }

    /// <summary> 
    /// 생성자 
    /// <summary> 
    /// 값을 파라메터로 초기화 
    /// </summary> 
    public SafeInt(int a)
    {
        Set(a);
    }

    /// <summary> 
    /// 실제로 보관된 값을 읽어오는 함수 
    /// <summary> 
    /// arr1, arr2에 보관된 안전하게 변환된 값으로 부터 원본 값을 읽어온다. 
    /// </summary> 
    public int Get()
    {
        // Only arr1's even slots and arr2's odd slots hold data: bytes 0 and 1 in arr1[0] and
        // arr1[2], bytes 2 and 3 in arr2[1] and arr2[3]. The other slots are random filler that is
        // never read.
        byte b1 = arr1[0];
        byte b2 = arr1[2];
        byte b3 = arr2[1];
        byte b4 = arr2[3];

        byte[] tmp = new byte[4];

        tmp[0] = SafeUtils.XorByte(b1);
        tmp[1] = SafeUtils.XorByte(b2);
        tmp[2] = SafeUtils.XorByte(b3);
        tmp[3] = SafeUtils.XorByte(b4);

        // Set and Get both use BitConverter's platform byte order, so a value round-trips on the
        // same byte order.
        return BitConverter.ToInt32(tmp, 0);
    }

    /// <summary> 
    /// 값을 보관하는 함수 
    /// <summary> 
    /// 값을 2바이트씩 나누어 arr1, arr2 두 배열에 xor 혹은 random값을 섞어서 보관한다. 
    /// </summary> 
    public void Set(int a)
    {
        // Each Set draws fresh filler, so storing the same value twice gives different arrays.
        byte[] tmp = BitConverter.GetBytes(a);

        byte b1 = tmp[0];
        byte b2 = tmp[1];
        byte b3 = tmp[2];
        byte b4 = tmp[3];

        //arr1에 암호화 된 값 반 저장
        arr1[0] = SafeUtils.XorByte(b1);
        //arr1은 랜덤값
        arr1[1] = SafeUtils.GetRandomByte();
        arr1[2] = SafeUtils.XorByte(b2);
        arr1[3] = SafeUtils.GetRandomByte();

        //arr2은 랜덤값
        arr2[0] = SafeUtils.GetRandomByte();
        //arr2에 암호화 된 값 반 저장
        arr2[1] = SafeUtils.XorByte(b3);
        arr2[2] = SafeUtils.GetRandomByte();
        arr2[3] = SafeUtils.XorByte(b4);
        
    }

    /// <summary> 
    /// ToString 함수 재정의 
    /// <summary> 
    /// Get()으로 변환된 값을 문자열로 변환한다. 
    /// </summary> 
    public override string ToString()
    {
        return Get().ToString();
    }

    public static implicit operator SafeInt(int v)
    {
        // Each conversion allocates a new SafeInt with new random filler.
        return new SafeInt(v);
    }

    public static SafeInt operator +(SafeInt lhs, SafeInt rhs)
    {
        // Addition is unchecked by default, so int.MaxValue + 1 wraps to int.MinValue.
        return new SafeInt(lhs.Get() + rhs.Get());
    }

}


/// <summary>
/// Same layout as SafeInt, holding the four bytes of the float's bit pattern, so every float value,
/// NaN included, round-trips.
/// </summary>
[System.Serializable]
public class SafeSingle
{
    /// <summary> 4바이트 정수의 각 바이트에 대한 값을 보관한 배열 Mod 2 == 0 </summary> 
    [SerializeField]
    byte[] arr1 = new byte[4];

    /// <summary> 4바이트 정수의 각 바이트에 대한 값을 보관한 배열 Mod 2 == 1</summary> 
    [SerializeField]
    byte[] arr2 = new byte[4];

    /// <summary> 
    /// 생성자 
    /// <summary> 
    /// 값을 0으로 초기화
    /// </summary> 
    public SafeSingle()
    {
        Set(0f);
    }

    public SafeSingle(float single)
    {
        Set(single);
    }

    public float Get()
    {
        byte singleByte1 = arr1[0];
        byte singleByte2 = arr1[2];
        byte singleByte3 = arr2[1];
        byte singleByte4 = arr2[3];

        byte[] tmp = new byte[4];

        tmp[0] = SafeUtils.XorByte(singleByte1);
        tmp[1] = SafeUtils.XorByte(singleByte2);
        tmp[2] = SafeUtils.XorByte(singleByte3);
        tmp[3] = SafeUtils.XorByte(singleByte4);

        return BitConverter.ToSingle(tmp, 0);
    }

    public void Set(float a)
    {
        byte[] tmp = BitConverter.GetBytes(a);

        byte singleByte1 = tmp[0];
        byte singleByte2 = tmp[1];
        byte singleByte3 = tmp[2];
        byte singleByte4 = tmp[3];


        //arr1에 암호화 된 값 반 저장
        arr1[0] = SafeUtils.XorByte(singleByte1);
        //arr1은 랜덤값
        arr1[1] = SafeUtils.GetRandomByte();
        arr1[2] = SafeUtils.XorByte(singleByte2);
        arr1[3] = SafeUtils.GetRandomByte();

        //arr2은 랜덤값
        arr2[0] = SafeUtils.GetRandomByte();
        //arr2에 암호화 된 값 반 저장
        arr2[1] = SafeUtils.XorByte(singleByte3);
        arr2[2] = SafeUtils.GetRandomByte();
        arr2[3] = SafeUtils.XorByte(singleByte4);
    }
}

/// <summary>
/// Same scheme over 8 bytes: bytes 0 to 3 go to arr1's even slots, bytes 4 to 7 to arr2's odd
/// slots, and the rest is random.
/// </summary>
[System.Serializable]
public class SafeULong
{
    /// <summary> 인코딩된(혹은 랜덤한) 바이트의 배열 (Mod 0, Mod 2)</summary> 
    [SerializeField]
    byte[] arr1 = new byte[8];

    /// <summary> 인코딩된(혹은 랜덤한) 바이트의 배열 (Mod 1, Mod 3)</summary> 
    [SerializeField]
    byte[] arr2 = new byte[8];

    public SafeULong()
    {
        Set(0UL);
    }

    public SafeULong(UInt64 value)
    {
        Set(value);
    }

    /// <summary>
    /// 값을 얻는다.
    /// </summary>
    public UInt64 Get()
    {
        byte s1 = arr1[0];
        byte s2 = arr1[2];
        byte s3 = arr1[4];
        byte s4 = arr1[6];

        byte s5 = arr2[1];
        byte s6 = arr2[3];
        byte s7 = arr2[5];
        byte s8 = arr2[7];

        byte[] tmp = new byte[8];
        tmp[0] = SafeUtils.XorByte(s1);
        tmp[1] = SafeUtils.XorByte(s2);
        tmp[2] = SafeUtils.XorByte(s3);
        tmp[3] = SafeUtils.XorByte(s4);
        tmp[4] = SafeUtils.XorByte(s5);
        tmp[5] = SafeUtils.XorByte(s6);
        tmp[6] = SafeUtils.XorByte(s7);
        tmp[7] = SafeUtils.XorByte(s8);

        return BitConverter.ToUInt64(tmp, 0);
    }


    /// <summary>
    /// 값을 설정한다.
    /// </summary>
    public void Set(UInt64 a)
    {
        byte[] tmp = BitConverter.GetBytes(a);

        //8바이트로 분할한다.
        byte b1 = tmp[0];
        byte b2 = tmp[1];
        byte b3 = tmp[2];
        byte b4 = tmp[3];

        byte b5 = tmp[4];
        byte b6 = tmp[5];
        byte b7 = tmp[6];
        byte b8 = tmp[7];

        //arr1에 암호화 된 값 반 저장
        arr1[0] = SafeUtils.XorByte(b1);
        //arr1은 랜덤값
        arr1[1] = SafeUtils.GetRandomByte();

        arr1[2] = SafeUtils.XorByte(b2);
        arr1[3] = SafeUtils.GetRandomByte();

        arr1[4] = SafeUtils.XorByte(b3);
        arr1[5] = SafeUtils.GetRandomByte();

        arr1[6] = SafeUtils.XorByte(b4);
        arr1[7] = SafeUtils.GetRandomByte();

        //arr2은 랜덤값
        arr2[0] = SafeUtils.GetRandomByte();
        //arr2에 암호화 된 값 반 저장
        arr2[1] = SafeUtils.XorByte(b5);
        arr2[2] = SafeUtils.GetRandomByte();
        arr2[3] = SafeUtils.XorByte(b6);
        arr2[4] = SafeUtils.GetRandomByte();
        arr2[5] = SafeUtils.XorByte(b7);
        arr2[6] = SafeUtils.GetRandomByte();
        arr2[7] = SafeUtils.XorByte(b8);
    }
}

/// <summary>
/// 바이트 타입의 배열을 임의의 길이로 보관하여 값을 체크하는 클래스 <br />
/// 데이터를 바이트 단위로 분할하여 XOR 후 값을 저장하고 남는 자리는 랜덤한 데이터로 채움 <br />
/// </summary>
/// <summary> 
/// byte 배열에 대한 값 체크 클래스 
/// <summary>
/// 저장된 배열을 실제 보관하는 곳에 함수 호출로 가져오기 전에는 실제 보관된 배열이 무엇인지 알기 힘들고, 
/// 실제 배열을 함수를 호출하지 않고 뽑아내기 어렵도록 구현되어 있다.
/// </summary> 
[System.Serializable]
public class Safebytes
{
    /// <summary> 짝수 번째 원소의 값을 보관하는 배열 Mod 2 == 0</summary> 
    [SerializeField]
    byte[] arr1 = null;

    /// <summary> 홀수 번째 원소의 값을 보관하는 배열 Mod 2 == 1</summary> 
    [SerializeField]
    byte[] arr2 = null;

    /// <summary> 원본 배열의 개수</summary> 
    [SerializeField]
    private int byteSize;

    #region Constructor/Destructors

    /// <summary> 
    /// 생성자 
    /// </summary> 
    public Safebytes()
    {

    }

    /// <summary> 
    /// 생성자 
    /// <summary> 
    /// 값을 파라메터로 초기화 
    /// </summary> 
    public Safebytes(byte[] bytes)
    {
        Set(bytes);
    }
    #endregion

    #region Action

    /// <summary> 
    /// 실제로 보관된 값을 읽어오는 함수 
    /// <summary> 
    /// arr1, arr2에 보관된 안전하게 변환된 값으로 부터 원본 값을 읽어온다. 
    /// </summary> 
    public byte[] Get()
    {
        // A Safebytes that was never Set has byteSize 0 and returns an empty array.
        byte[] tmp = new byte[byteSize];

        for (int i = 0; i < byteSize; i++)
        {
            // Each index keeps its position: even indices are read from arr1[i], odd ones from
            // arr2[i].
            if (Even(i))
                tmp[i] = SafeUtils.XorByte(arr1[i]);
            else
                tmp[i] = SafeUtils.XorByte(arr2[i]);

        }

        return tmp;
    }

    /// <summary> 
    /// 값을 보관하는 함수 
    /// <summary> 
    /// 값을 1바이트씩 나누어 arr1, arr2 두 배열에 xor 혹은 random값을 섞어서 보관한다. 
    /// </summary> 
    public void Set(byte[] b)
    {
        // A null array throws NullReferenceException here.
        byteSize = b.Length;

        int tmpLength = byteSize;
        // Lengths are rounded up to even so both arrays cover the last pair. Example: 3 bytes give
        // arrays of 4; b[0] and b[2] go to arr1, b[1] to arr2, and index 3 is random in both.
        if (Odd(byteSize))
            tmpLength++;

        arr1 = new byte[tmpLength];
        arr2 = new byte[tmpLength];



        for (int i = 0; i < tmpLength; i++)
        {
            if (Even(i))
            {
                // Positions past the input get only filler, and Get never returns them because it
                // stops at byteSize.
                arr1[i] = byteSize <= i ? SafeUtils.GetRandomByte() : SafeUtils.XorByte(b[i]);
                arr2[i] = SafeUtils.GetRandomByte();
            }
            else
            {
                arr1[i] = SafeUtils.GetRandomByte();
                arr2[i] = byteSize <= i ? SafeUtils.GetRandomByte() : SafeUtils.XorByte(b[i]);
            }
        }
    }

    public bool Even(int i)
    {
        return 0 == i % 2 ? true : false;
    }

    public bool Odd(int i)
    {
        return 1 == i % 2 ? true : false;

    }

    #endregion
}
