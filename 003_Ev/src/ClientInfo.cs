using UnityEngine;

/// <summary>
/// Signed-in player summary: id, name, wallet and the counts and limits of each inventory.
/// </summary>
public class ClientInfo
{
	public ulong useruId = 0;
	public string nickname = string.Empty;
	public Wallet wallet = new Wallet();
	public int numcharacter = 0;
	public int maxcharacter = 0;
	public int numequipment = 0;
	public int maxequipment = 0;
	public int numelement = 0;
	public int maxelement = 0;
	public int characterextensioncount = 0;
	public int equipmentextensioncount = 0;

	/// <summary>
	/// セッションターン用にサーバーからのメッセージにトークンをつける
	/// </summary>
	[System.NonSerialized]
	public string token = string.Empty;


}
