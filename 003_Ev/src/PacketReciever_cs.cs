using UnityEngine;
using System.Collections.Generic;
using lego;

public partial class PacketReciever : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Maps packet names to their handler functions; a name can hold only one handler.
	/// </summary>
	private System.Collections.Generic.Dictionary<string, PacketRecieveFunction> m_Recieves = new System.Collections.Generic.Dictionary<string, PacketRecieveFunction>();

	public ProtoBufDLL prtbDll = new ProtoBufDLL();
	UnitInfo m_TempUnitInfo = new UnitInfo();
	
	/// <summary>
	/// True by default, so debug messages are on unless switched off.
	/// </summary>
	public bool DebugMessage = true;

	/// <summary>
	/// Resends of the request in flight after a time out; Client counts them and a reply sets it
	/// back to 0.
	/// </summary>
	public int currentResponseRetryCount = 0;

	/// <summary>
	/// How many characters the last QsellCharacter sold; Client sets it when the request is posted.
	/// </summary>
	public int sellCharacterCount = 0;

}
