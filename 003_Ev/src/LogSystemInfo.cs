/*
 * Serializable record of device, OS, CPU, memory and graphics details. Every int field starts at
 * -1 and every string at empty, so a report still showing those values means the field was never
 * filled.
 */
using UnityEngine;

[System.Serializable]
public class LogSystemInfo
{
	public string deviceModel = string.Empty; // デバイスのモデル名を取得（ex.Android）
	public string deviceName = string.Empty;  // デバイスの名前を取得
	public string deviceUniqueIdentifier = string.Empty; // デバイスの識別コードを取得
	/// <summary>
	/// This field has no initializer, so it holds its zero value (DeviceType.Unknown) until set.
	/// The bool support flags likewise read false both when unsupported and when never filled.
	/// </summary>
	public DeviceType deviceType; // デバイスの種類
	public bool supportsAccelerometer;  // 加速度センサーに対応しているか
	public bool supportsGyroscope;		// ジャイロスコープに対応しているか
	public bool supportsImageEffects;   // Image Effectの対応状況
	public bool supportsLocationService;	// 位置情報サービスに対応しているか
	public bool supportsRenderTextures;	// レンダーテクスチャーへのレンダリング対応状況
	public bool supportsShadows;	    // シャドウへの対応状況を示した値です。
	public bool supportsVertexPrograms; // 頂点プログラムのレンダリング対応状況
	public bool supportsVibration;	    // 振動に対応しているか（バイブレーター）
	public int graphicsDeviceID = -1;			// グラフィックカードデバイスのIDを取得
	public string graphicsDeviceName = string.Empty;		// グラフィックカードデバイスの名前を取得
	public string graphicsDeviceVendor = string.Empty;	// グラフィックカードベンダの名前を取得
	public int graphicsDeviceVendorID = -1;	// グラフィックカードベンダのIDを取得
	public string graphicsDeviceVersion = string.Empty;	// グラフィックカードのバージョン
	public int graphicsMemorySize = -1;		// グラフィックカードのメモリ容量
	public int graphicsPixelFillrate = -1;	// フィルレート（１秒に処理するPixel数）
	public int graphicsShaderLevel = -1;		// シェーダのサポートレベル
	public string operatingSystem = string.Empty;		// OSのバージョン情報
	public int processorCount = -1;			// CPUのコア数
	public string processorType = string.Empty;			// CPU情報
	public int supportedRenderTargetCount = -1;// 最大で持てるマルチレンダリングターゲットの最大数
	public int systemMemorySize = -1;			// システムの物理メモリ数（Meg）
}
