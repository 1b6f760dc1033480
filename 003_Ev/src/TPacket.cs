using UnityEngine;
using ProtoBuf;

/// <summary>
/// パケット送り用コンテナ
/// 送信リストに単体(起動直後のV2_PROTOCOL_EXCHANGE等)か送信箇所で直接指定時に使用
/// </summary>
public class TPacket
{
    /// <summary>
    /// Destination for this single packet; isEncryption selects the encrypted send path.
    /// </summary>
    public string url           = string.Empty;     //URL。
    public bool isEncryption    = false;            //trueの時暗号化。
    public IExtensible packet;    //送信パケットデータ。
    /// <summary>
    /// time is when sending started. timeOut is counted in seconds from that point.
    /// </summary>
    public float time           = 0.0f;             //送信開始時刻。
    public int timeOut          = 0;                //タイムアウト秒数
    public Ev.PacketRecieveHandler packetRecieveHandler = null;            //ハンドル
}
