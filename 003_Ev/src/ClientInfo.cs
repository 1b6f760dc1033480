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

	/// <summary>
	/// Region of the server the client plays on; null for a region with no code of its own.
	/// </summary>
	public ServerRefCode? referenceServerCode = null;

	/// <summary>
	/// Characters the server reported as owned, as sent (lego.Character).
	/// </summary>
	public System.Collections.Generic.List<lego.Character> unit_list_owner = new System.Collections.Generic.List<lego.Character>();

	/// <summary>
	/// The player's quests by quest id, as GameMain.questMap holds them.
	/// </summary>
	public System.Collections.Generic.List<lego.Quest> clientQuestList
	{
		get
		{
			if (null == GameMain.instance || null == GameMain.instance.questMap)
			{
				return new System.Collections.Generic.List<lego.Quest>();
			}

			return System.Linq.Enumerable.ToList(System.Linq.Enumerable.OrderBy(GameMain.instance.questMap.Values, x => x.quest_id));
		}
	}


}
