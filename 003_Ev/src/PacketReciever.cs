/*
 * Turns raw protobuf payloads from the server into calls on client game state. Start fills
 * m_Recieves, which maps each message class's short name to a handler delegate. Incoming bytes
 * then enter through OnRecieve, which looks up the handler by that name and passes the bytes on
 * unchanged. Each handler decodes its own type with GetProtoBuf and checks the result code, using
 * DefaultResHandle to show an error popup for negative codes. OnRlogin is one such handler: it
 * copies the login result into GameMain, TnkMgr and GameTime.
 */
using ProtoBuf;
using System.IO;
using UnityEngine;

public partial class PacketReciever : MonoBehaviour
{
	/// <summary>
	/// Unity calls Start once, before the object's first frame update, so a packet reaching
	/// OnRecieve earlier finds no handler for its name and takes the "OnRecieve.End" branch. Each
	/// Add pairs a message class with the method that decodes and applies it.
	/// </summary>
	private void Start()
	{
		// The key is Type.Name, which has no namespace or outer-type prefix, so
		// typeof(lego.Rlogin).Name yields "Rlogin". The typeName given to OnRecieve must be that
		// short form, not "lego.Rlogin", or no handler is found.
		this.m_Recieves.Add(typeof(lego.Rlogin).Name, new PacketReciever.PacketRecieveFunction(this.OnRlogin));
		this.m_Recieves.Add(typeof(lego.Rmyinfo).Name, new PacketReciever.PacketRecieveFunction(this.OnRmyinfo));
		// A key and its handler need not share a name. Here RworldMapList routes to
		// OnRWorldMapInfo, so when adding an entry, take the key from the message class itself
		// rather than from the method name.
		this.m_Recieves.Add(typeof(lego.RworldMapList).Name, new PacketReciever.PacketRecieveFunction(this.OnRWorldMapInfo));
		this.m_Recieves.Add(typeof(lego.RSuppressionMap).Name, new PacketReciever.PacketRecieveFunction(this.OnRsuppressionMap));
		this.m_Recieves.Add(typeof(lego.RSuppressionEnter).Name, new PacketReciever.PacketRecieveFunction(this.OnRSuppressionEnter));
		this.m_Recieves.Add(typeof(lego.RSuppressionReward).Name, new PacketReciever.PacketRecieveFunction(this.OnRSuppressionReward));
		this.m_Recieves.Add(typeof(lego.RstageList).Name, new PacketReciever.PacketRecieveFunction(this.OnRStageInfo));
		this.m_Recieves.Add(typeof(lego.Rlogerror).Name, new PacketReciever.PacketRecieveFunction(this.OnRlogerror));
		this.m_Recieves.Add(typeof(lego.RsellCharacter).Name, new PacketReciever.PacketRecieveFunction(this.OnRsellCharacter));
		this.m_Recieves.Add(typeof(lego.Rcharacterreinforce).Name, new PacketReciever.PacketRecieveFunction(this.OnRcharacterreinforce));
		this.m_Recieves.Add(typeof(lego.Rtranscendence).Name, new PacketReciever.PacketRecieveFunction(this.OnRTranscendence));
		this.m_Recieves.Add(typeof(lego.Rcharactercombine).Name, new PacketReciever.PacketRecieveFunction(this.OnRcharactercombine));
		this.m_Recieves.Add(typeof(lego.Rcharacter_recombine).Name, new PacketReciever.PacketRecieveFunction(this.OnRCharacterRecombine));
		this.m_Recieves.Add(typeof(lego.Rcharacterawaken).Name, new PacketReciever.PacketRecieveFunction(this.OnRcharacterAwaken));
		this.m_Recieves.Add(typeof(lego.Rcharacter_gacha).Name, new PacketReciever.PacketRecieveFunction(this.OnRcharactergacha));
		this.m_Recieves.Add(typeof(lego.REquipmentReinforce).Name, new PacketReciever.PacketRecieveFunction(this.OnRequipmentReinforce));
		this.m_Recieves.Add(typeof(lego.REquipmentInstall).Name, new PacketReciever.PacketRecieveFunction(this.OnRequipmentInstall));
		this.m_Recieves.Add(typeof(lego.REquipmentClear).Name, new PacketReciever.PacketRecieveFunction(this.OnRequipmentClear));
		this.m_Recieves.Add(typeof(lego.RReviewReward).Name, new PacketReciever.PacketRecieveFunction(this.OnRReviewReward));
		this.m_Recieves.Add(typeof(lego.RfriendList).Name, new PacketReciever.PacketRecieveFunction(this.OnRfriendList));
		this.m_Recieves.Add(typeof(lego.RrecommendFriendList).Name, new PacketReciever.PacketRecieveFunction(this.OnRrecommendFriendList));
		this.m_Recieves.Add(typeof(lego.RfriendInviteList).Name, new PacketReciever.PacketRecieveFunction(this.OnRfriendInviteList));
		this.m_Recieves.Add(typeof(lego.RfriendBreaking).Name, new PacketReciever.PacketRecieveFunction(this.OnRfriendBreaking));
		this.m_Recieves.Add(typeof(lego.RfriendInvite).Name, new PacketReciever.PacketRecieveFunction(this.OnRfriendInvite));
		this.m_Recieves.Add(typeof(lego.RfriendAccept).Name, new PacketReciever.PacketRecieveFunction(this.OnRfriendAccept));
		this.m_Recieves.Add(typeof(lego.RfriendDecline).Name, new PacketReciever.PacketRecieveFunction(this.OnRfriendDecline));
		this.m_Recieves.Add(typeof(lego.RnicknameSearch).Name, new PacketReciever.PacketRecieveFunction(this.OnRNickNameSearch));
		this.m_Recieves.Add(typeof(lego.RuserInfo).Name, new PacketReciever.PacketRecieveFunction(this.OnRUserInfo));
		this.m_Recieves.Add(typeof(lego.RsendFriendPoint).Name, new PacketReciever.PacketRecieveFunction(this.OnRSendFriendPoint));
		this.m_Recieves.Add(typeof(lego.RQuestRewardTakeOne).Name, new PacketReciever.PacketRecieveFunction(this.OnRQuestRewardTakeOne));
		this.m_Recieves.Add(typeof(lego.RQuestRewardTakeAll).Name, new PacketReciever.PacketRecieveFunction(this.OnRQuestRewardTakeAll));
		this.m_Recieves.Add(typeof(lego.RstageResult).Name, new PacketReciever.PacketRecieveFunction(this.OnRstageResult));
		this.m_Recieves.Add(typeof(lego.RentStage).Name, new PacketReciever.PacketRecieveFunction(this.OnREntStage));
		this.m_Recieves.Add(typeof(lego.RgiftList).Name, new PacketReciever.PacketRecieveFunction(this.OnRgiftList));
		this.m_Recieves.Add(typeof(lego.RbuyWallet).Name, new PacketReciever.PacketRecieveFunction(this.OnRBuyWallet));
		this.m_Recieves.Add(typeof(lego.RbuyPotion).Name, new PacketReciever.PacketRecieveFunction(this.OnRPotion));
		this.m_Recieves.Add(typeof(lego.Rsetparty).Name, new PacketReciever.PacketRecieveFunction(this.OnRsetparty));
		this.m_Recieves.Add(typeof(lego.RretryEntStage).Name, new PacketReciever.PacketRecieveFunction(this.OnRretryEntStage));
		this.m_Recieves.Add(typeof(lego.RretryInfinityFight).Name, new PacketReciever.PacketRecieveFunction(this.OnRretryInfinityFight));
		this.m_Recieves.Add(typeof(lego.RentInfinityFight).Name, new PacketReciever.PacketRecieveFunction(this.OnREntInfinityFight));
		this.m_Recieves.Add(typeof(lego.RnextInfinityFight).Name, new PacketReciever.PacketRecieveFunction(this.OnRNextInfinityFight));
		this.m_Recieves.Add(typeof(lego.RresultInfinityFight).Name, new PacketReciever.PacketRecieveFunction(this.OnRResultInfinityFight));
		this.m_Recieves.Add(typeof(lego.RInfinityRankingGeneral).Name, new PacketReciever.PacketRecieveFunction(this.OnRInfinityRankingGeneral));
		this.m_Recieves.Add(typeof(lego.Rattendance).Name, new PacketReciever.PacketRecieveFunction(this.OnRRattendance));
		this.m_Recieves.Add(typeof(lego.RInfinityRanking).Name, new PacketReciever.PacketRecieveFunction(this.OnRInfinityRank));
		this.m_Recieves.Add(typeof(lego.RgetRaidServer).Name, new PacketReciever.PacketRecieveFunction(this.OnRgetRaidServer));
		this.m_Recieves.Add(typeof(lego.RRaidLogin).Name, new PacketReciever.PacketRecieveFunction(this.OnRRaidLogin));
		// N-prefixed messages sit in the same table as the R-prefixed ones, and OnRecieve treats
		// them alike: routing depends only on the name string, not on its prefix or the sender.
		this.m_Recieves.Add(typeof(lego.NRaidIn).Name, new PacketReciever.PacketRecieveFunction(this.OnNRaidIn));
		this.m_Recieves.Add(typeof(lego.NRoomStart).Name, new PacketReciever.PacketRecieveFunction(this.OnNRoomStart));
		this.m_Recieves.Add(typeof(lego.NGameStart).Name, new PacketReciever.PacketRecieveFunction(this.OnNGameStart));
		this.m_Recieves.Add(typeof(lego.NMove).Name, new PacketReciever.PacketRecieveFunction(this.OnNMove));
		this.m_Recieves.Add(typeof(lego.NChasing).Name, new PacketReciever.PacketRecieveFunction(this.OnNChasing));
		this.m_Recieves.Add(typeof(lego.NSkill).Name, new PacketReciever.PacketRecieveFunction(this.OnNSkill));
		this.m_Recieves.Add(typeof(lego.NRaidOut).Name, new PacketReciever.PacketRecieveFunction(this.OnNRaidOut));
		this.m_Recieves.Add(typeof(lego.NChangeChief).Name, new PacketReciever.PacketRecieveFunction(this.OnNChangeChief));
		this.m_Recieves.Add(typeof(lego.NKickUser).Name, new PacketReciever.PacketRecieveFunction(this.OnNKickUser));
		this.m_Recieves.Add(typeof(lego.NRaidPing).Name, new PacketReciever.PacketRecieveFunction(this.OnNRaidPing));
		this.m_Recieves.Add(typeof(lego.NTarget).Name, new PacketReciever.PacketRecieveFunction(this.OnNTarget));
		this.m_Recieves.Add(typeof(lego.NReturnToBase).Name, new PacketReciever.PacketRecieveFunction(this.OnNReturnToBase));
		this.m_Recieves.Add(typeof(lego.NDamageMob).Name, new PacketReciever.PacketRecieveFunction(this.OnNDamageMob));
		this.m_Recieves.Add(typeof(lego.NDamageChar).Name, new PacketReciever.PacketRecieveFunction(this.OnNDamageChar));
		this.m_Recieves.Add(typeof(lego.NStartMes).Name, new PacketReciever.PacketRecieveFunction(this.OnNStartMes));
		this.m_Recieves.Add(typeof(lego.NEndMes).Name, new PacketReciever.PacketRecieveFunction(this.OnNEndMes));
		this.m_Recieves.Add(typeof(lego.NSwapCharacter).Name, new PacketReciever.PacketRecieveFunction(this.OnNSwapCharacter));
		this.m_Recieves.Add(typeof(lego.NGameClear).Name, new PacketReciever.PacketRecieveFunction(this.OnNGameClear));
		this.m_Recieves.Add(typeof(lego.NGameFail).Name, new PacketReciever.PacketRecieveFunction(this.OnNGameFail));
		this.m_Recieves.Add(typeof(lego.NHealChar).Name, new PacketReciever.PacketRecieveFunction(this.OnNHealChar));
		this.m_Recieves.Add(typeof(lego.RSoloRaidFriendList).Name, new PacketReciever.PacketRecieveFunction(this.OnRSoloRaidFriendList));
		this.m_Recieves.Add(typeof(lego.REntSoloRaid).Name, new PacketReciever.PacketRecieveFunction(this.OnREntSoloRaid));
		this.m_Recieves.Add(typeof(lego.RSoloRaidResult).Name, new PacketReciever.PacketRecieveFunction(this.OnRSoloRaidResult));
		this.m_Recieves.Add(typeof(lego.RgiftTake).Name, new PacketReciever.PacketRecieveFunction(this.OnRgiftTake));
		this.m_Recieves.Add(typeof(lego.RgiftAllTake).Name, new PacketReciever.PacketRecieveFunction(this.OnRgiftAllTake));
		this.m_Recieves.Add(typeof(lego.RElementMaxIncrease).Name, new PacketReciever.PacketRecieveFunction(this.OnRElementMaxIncrease));
		this.m_Recieves.Add(typeof(lego.RsellElement).Name, new PacketReciever.PacketRecieveFunction(this.OnRsellElement));
		this.m_Recieves.Add(typeof(lego.NOpenRaidRoom).Name, new PacketReciever.PacketRecieveFunction(this.OnNOpenRaidRoom));
		this.m_Recieves.Add(typeof(lego.NRoomReady).Name, new PacketReciever.PacketRecieveFunction(this.OnNRoomReady));
		this.m_Recieves.Add(typeof(lego.NRaidChat).Name, new PacketReciever.PacketRecieveFunction(this.OnNRaidChat));
		this.m_Recieves.Add(typeof(lego.NDie).Name, new PacketReciever.PacketRecieveFunction(this.OnNDie));
		this.m_Recieves.Add(typeof(lego.NChangeRaidMap).Name, new PacketReciever.PacketRecieveFunction(this.OnNChangeRaidMap));
		this.m_Recieves.Add(typeof(lego.RentForceFight).Name, new PacketReciever.PacketRecieveFunction(this.OnRentForceFight));
		this.m_Recieves.Add(typeof(lego.RresultForceFight).Name, new PacketReciever.PacketRecieveFunction(this.OnRresultForceFight));
		this.m_Recieves.Add(typeof(lego.RForceRanking).Name, new PacketReciever.PacketRecieveFunction(this.OnRForceRanking));
		this.m_Recieves.Add(typeof(lego.RForceRankingGeneral).Name, new PacketReciever.PacketRecieveFunction(this.OnRForceRankingGeneral));
		this.m_Recieves.Add(typeof(lego.RsellEquipment).Name, new PacketReciever.PacketRecieveFunction(this.OnRsellEquipment));
		this.m_Recieves.Add(typeof(lego.RCorpsRank).Name, new PacketReciever.PacketRecieveFunction(this.OnRCorpsRank));
		this.m_Recieves.Add(typeof(lego.RCorpsTopRank).Name, new PacketReciever.PacketRecieveFunction(this.OnRCorpsTopRank));
		this.m_Recieves.Add(typeof(lego.RCorpsFightReward).Name, new PacketReciever.PacketRecieveFunction(this.OnRCorpsFightReward));
		this.m_Recieves.Add(typeof(lego.RCorpsHistory).Name, new PacketReciever.PacketRecieveFunction(this.OnRCorpsHistory));
		this.m_Recieves.Add(typeof(lego.Ralbumlist).Name, new PacketReciever.PacketRecieveFunction(this.OnRalbumlist));
		this.m_Recieves.Add(typeof(lego.RItemAlbumList).Name, new PacketReciever.PacketRecieveFunction(this.OnRItemAlbumList));
		this.m_Recieves.Add(typeof(lego.RSpecialAlbumReward).Name, new PacketReciever.PacketRecieveFunction(this.OnRSpecialAlbumReward));
		this.m_Recieves.Add(typeof(lego.RaddRewardPot).Name, new PacketReciever.PacketRecieveFunction(this.OnRaddRewardPot));
		this.m_Recieves.Add(typeof(lego.RgetChatServer).Name, new PacketReciever.PacketRecieveFunction(this.OnRgetChatServer));
		this.m_Recieves.Add(typeof(lego.RChatLogin).Name, new PacketReciever.PacketRecieveFunction(this.OnRChatLogin));
		this.m_Recieves.Add(typeof(lego.NChatLogout).Name, new PacketReciever.PacketRecieveFunction(this.OnNChatLogout));
		this.m_Recieves.Add(typeof(lego.NJoinChannelNotice).Name, new PacketReciever.PacketRecieveFunction(this.OnNJoinChannelNotice));
		this.m_Recieves.Add(typeof(lego.NSpeakChannel).Name, new PacketReciever.PacketRecieveFunction(this.OnNSpeakChannel));
		this.m_Recieves.Add(typeof(lego.RJoinChannel).Name, new PacketReciever.PacketRecieveFunction(this.OnRJoinChannel));
		this.m_Recieves.Add(typeof(lego.Rrollingnotice).Name, new PacketReciever.PacketRecieveFunction(this.OnRrollingnotice));
		// A Q-prefixed message is registered as well, so an incoming QChatPing reaches OnQChatPing
		// by the same lookup as every other entry.
		this.m_Recieves.Add(typeof(lego.QChatPing).Name, new PacketReciever.PacketRecieveFunction(this.OnQChatPing));
		this.m_Recieves.Add(typeof(lego.Rdispatch).Name, new PacketReciever.PacketRecieveFunction(this.OnRdispatch));
		this.m_Recieves.Add(typeof(lego.RfriendSupportList).Name, new PacketReciever.PacketRecieveFunction(this.OnRfriendSupportList));
		this.m_Recieves.Add(typeof(lego.Rzenvalorlogin).Name, new PacketReciever.PacketRecieveFunction(this.OnRzenvalorlogin));
		this.m_Recieves.Add(typeof(lego.Rnortatorlogin).Name, new PacketReciever.PacketRecieveFunction(this.OnRnortatorlogin));
		this.m_Recieves.Add(typeof(lego.Requipment_gacha).Name, new PacketReciever.PacketRecieveFunction(this.OnREquipmentGacha));
		this.m_Recieves.Add(typeof(lego.Requipmentcombine).Name, new PacketReciever.PacketRecieveFunction(this.OnREquipmentCombine));
		this.m_Recieves.Add(typeof(lego.Requipment_recombine).Name, new PacketReciever.PacketRecieveFunction(this.OnREquipmentReCombine));
		this.m_Recieves.Add(typeof(lego.RuserInven).Name, new PacketReciever.PacketRecieveFunction(this.OnRuserInven));
		this.m_Recieves.Add(typeof(lego.RbuyCash).Name, new PacketReciever.PacketRecieveFunction(this.OnRbuyCash));
		this.m_Recieves.Add(typeof(lego.RShopList).Name, new PacketReciever.PacketRecieveFunction(this.OnRShopList));
		this.m_Recieves.Add(typeof(lego.RkakaoFriendInfo).Name, new PacketReciever.PacketRecieveFunction(this.OnRkakaoFriendInfo));
		this.m_Recieves.Add(typeof(lego.RKakaoInvite).Name, new PacketReciever.PacketRecieveFunction(this.OnRKakaoInvite));
		this.m_Recieves.Add(typeof(lego.RSystemOption).Name, new PacketReciever.PacketRecieveFunction(this.OnRSystemOption));
		this.m_Recieves.Add(typeof(lego.RbuyGiftCash).Name, new PacketReciever.PacketRecieveFunction(this.OnRRbuyGiftCash));
		this.m_Recieves.Add(typeof(lego.RInviteRaidFriend).Name, new PacketReciever.PacketRecieveFunction(this.OnRRInviteRaidFriend));
		this.m_Recieves.Add(typeof(lego.RUserWithdraw).Name, new PacketReciever.PacketRecieveFunction(this.OnRUserWithdraw));
		this.m_Recieves.Add(typeof(lego.RKakaoBoastFp).Name, new PacketReciever.PacketRecieveFunction(this.OnRKakaoBoastFp));
		this.m_Recieves.Add(typeof(lego.RCompleteTutorial).Name, new PacketReciever.PacketRecieveFunction(this.OnRCompleteTutorial));
		this.m_Recieves.Add(typeof(lego.Rpopup).Name, new PacketReciever.PacketRecieveFunction(this.OnRPopup));
		this.m_Recieves.Add(typeof(lego.RraidFriendList).Name, new PacketReciever.PacketRecieveFunction(this.OnRRaidFriend));
		this.m_Recieves.Add(typeof(lego.Rmainlobby).Name, new PacketReciever.PacketRecieveFunction(this.OnRMainEventInfo));
		this.m_Recieves.Add(typeof(lego.RbuyExtension).Name, new PacketReciever.PacketRecieveFunction(this.OnRbuyExtension));
		this.m_Recieves.Add(typeof(lego.RBMList).Name, new PacketReciever.PacketRecieveFunction(this.OnRBMList));
		this.m_Recieves.Add(typeof(lego.RbuyBMCash).Name, new PacketReciever.PacketRecieveFunction(this.OnRbuyBMCash));
		this.m_Recieves.Add(typeof(lego.RgoldTree).Name, new PacketReciever.PacketRecieveFunction(this.OnRgoldTree));
		this.m_Recieves.Add(typeof(lego.RgoldTreeReward).Name, new PacketReciever.PacketRecieveFunction(this.OnRgoldTreeReward));
		this.m_Recieves.Add(typeof(lego.RFamePointShopList).Name, new PacketReciever.PacketRecieveFunction(this.OnRFamePointShopList));
		this.m_Recieves.Add(typeof(lego.RbuyFamePointShop).Name, new PacketReciever.PacketRecieveFunction(this.OnRbuyFamePointShop));
		this.m_Recieves.Add(typeof(lego.REntCorpsFight).Name, new PacketReciever.PacketRecieveFunction(this.OnREntCorpsFight));
		this.m_Recieves.Add(typeof(lego.RResultCorpsFight).Name, new PacketReciever.PacketRecieveFunction(this.OnRResultCorpsFight));
		this.m_Recieves.Add(typeof(lego.RgetReward).Name, new PacketReciever.PacketRecieveFunction(this.OnRgetReward));
		this.m_Recieves.Add(typeof(lego.Rbeginorder).Name, new PacketReciever.PacketRecieveFunction(this.OnRbeginorder));
		this.m_Recieves.Add(typeof(lego.Rgacha).Name, new PacketReciever.PacketRecieveFunction(this.OnRgacha));
		this.m_Recieves.Add(typeof(lego.Rscrollcombine).Name, new PacketReciever.PacketRecieveFunction(this.OnRscrollcombine));
		this.m_Recieves.Add(typeof(lego.Rslang).Name, new PacketReciever.PacketRecieveFunction(this.OnRslang));
		this.m_Recieves.Add(typeof(lego.Rgetorder).Name, new PacketReciever.PacketRecieveFunction(this.OnRgetorder));
		this.m_Recieves.Add(typeof(lego.RNPCToken).Name, new PacketReciever.PacketRecieveFunction(this.OnRNPCToken));
		this.m_Recieves.Add(typeof(lego.RCoupon).Name, new PacketReciever.PacketRecieveFunction(this.OnRcoupon));
		this.m_Recieves.Add(typeof(lego.Rguestbinding).Name, new PacketReciever.PacketRecieveFunction(this.OnRguestBind));
		// To support a new message, add a line like these with the class's short name and a
		// handler that takes the raw byte array and decodes it itself.
		this.m_Recieves.Add(typeof(lego.Rpackagereward).Name, new PacketReciever.PacketRecieveFunction(this.OnRpackagereward));
	}

	/// <summary>
	/// Decodes a byte array into a T through prtbDll, using the requested type rather than any type
	/// named in the data. It returns null either when arg is null or when the decoded object is not
	/// a T, because the "as" cast yields null instead of throwing.
	/// </summary>
	private T GetProtoBuf<T>(byte[] arg) where T : class
	{
		// A null payload is logged and turned into a null result rather than passed to the
		// deserializer, so callers that use the result right away get a null instead of a decoded
		// message.
		if (arg == null)
		{
			DebugFileLogger.LogError("null == arg");
			return null;
		}
		T result;
		// The using block disposes the MemoryStream once decoding finishes; the decoded object is
		// kept in result so it can be returned after the stream is closed.
		using (MemoryStream memoryStream = new MemoryStream(arg))
		{
			// Passing typeof(T) makes the deserializer build that exact type; "as T" then gives
			// null rather than an exception if the returned object is of some other type.
			T t = this.prtbDll.Deserialize(memoryStream, null, typeof(T)) as T;
			result = t;
		}
		return result;
	}

	/// <summary>
	/// The reverse of GetProtoBuf: it serializes an object into a fresh MemoryStream through
	/// prtbDll and returns the bytes written.
	/// </summary>
	private byte[] GetProtoBufToByte<T>(T type) where T : class
	{
		MemoryStream memoryStream = new MemoryStream();
		this.prtbDll.Serialize(memoryStream, type);
		if (null == memoryStream)
		{
			DebugFileLogger.LogError("memStream == null" + type.ToString());
			return null;
		}
		// ToArray copies every byte written to the stream no matter where the stream's position
		// is, so the stream needs no rewinding before the copy.
		return memoryStream.ToArray();
	}

	/// <summary>
	/// Entry point for each received payload. typeName selects the handler from the table filled in
	/// Start, and response is passed to it untouched, so decoding happens inside the handler. A
	/// null response is not checked here; it reaches the handler, and GetProtoBuf logs it there.
	/// </summary>
	public void OnRecieve(byte[] response, string typeName)
	{
		// A null or empty name can't match any key, so it is logged as an error and dropped before
		// the lookup.
		if (string.IsNullOrEmpty(typeName))
		{
			DebugFileLogger.LogError("string.IsNullOrEmpty(typeName) ");
		}
		else if (this.m_Recieves.ContainsKey(typeName))
		{
			PacketReciever.PacketRecieveFunction packetRecieveFunction = this.m_Recieves[typeName];
			// A registered key whose delegate is null is skipped silently, with no log, unlike an
			// unknown name.
			if (packetRecieveFunction != null)
			{
				packetRecieveFunction(response);
			}
		}
		else
		{
			// An unregistered name is only logged, at normal level, and the payload is dropped
			// without any error popup.
			DebugFileLogger.Log("OnRecieve.End");
		}
	}

	/// <summary>
	/// Shared error path for response codes. Codes of zero or above count as success and return at
	/// once. A negative code shows a popup whose text comes from GetResString(resMsg). With
	/// forceOut set, confirming that popup logs the user out.
	/// </summary>
	private void DefaultResHandle(string resMsg, object resCode, bool forceOut = false)
	{
		// resCode arrives boxed, usually as an enum value such as rlogin.res. Unboxing it straight
		// to int works when the boxed value is an int or an enum whose underlying type is int, and
		// throws InvalidCastException for other types. Example: a code of -2 goes on to the popup,
		// while 0 or 5 returns here.
		if ((int)resCode >= 0)
		{
			return;
		}
		// Callers pass the enum's ToString() as resMsg, so the enum member name is the key used to
		// look up the message shown to the user.
		string resString = GameMain.instance.GetResString(resMsg);
		// In the forced case the popup gets an okAction, so the logout runs only when the user
		// confirms the popup, not at once.
		if (forceOut)
		{
			PopupInfo info = new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = resString,
				okAction = delegate
				{
					GameMain.instance.GameLogOut(false);
				}
			};
			PopupMgr.instance.Push(info, null);
		}
		else
		{
			// Without forceOut the popup has no okAction, so closing it leaves the session as it
			// was and the caller decides what happens next.
			PopupMgr.instance.Push(new PopupInfo
			{
				taskName = GameMain.instance.GetLocaleString(8000339),
				message = resString
			}, null);
		}
	}

	/// <summary>
	/// Handles the login reply. It decodes the message, stops on a negative result after showing
	/// the error popup, and otherwise stores the user id, server time and attendance data, setting
	/// loginSuccess last.
	/// </summary>
	private void OnRlogin(byte[] arg)
	{
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("OnRlogin");
		}
		lego.Rlogin rlogin = this.GetProtoBuf<lego.Rlogin>(arg);
		// These debug lines run before the result code is checked, so they also log the user id
		// and code of a failed login.
		if (this.DebugMessage)
		{
			DebugFileLogger.Log("UserId " + rlogin.useruid.ToString());
			DebugFileLogger.Log("res " + rlogin.res);
		}
		// The check is repeated here, although DefaultResHandle tests the same condition, because
		// the return must skip every state update below. On a failed login, loginSuccess and the
		// user id keep whatever values they had before.
		if ((int)rlogin.res < 0)
		{
			this.DefaultResHandle(rlogin.res.ToString(), rlogin.res, false);
			return;
		}
		// The user id is saved before any other service sees it; TnkMgr gets the same id as its
		// decimal string, e.g. 12345 becomes "12345".
		GameMain.instance.clientInfo.useruId = rlogin.useruid;
		TnkMgr.instance.SetUserName(rlogin.useruid.ToString());
		// GameTime takes the server's time from the login reply, so client time calculations after
		// login are based on it rather than only on the device clock.
		GameTime.SetUTCStandard(rlogin.server_time);
		GameMain.instance.attendanceCount = rlogin.attendance_count;
		// Only this result value sets firestAttendance. Other success codes leave the flag
		// unchanged, because this handler doesn't clear it.
		if (rlogin.res == lego.LoginResult.LOGIN_RESULT_OK_AND_ATTENDANCE)
		{
			GameMain.instance.firestAttendance = true;
		}
		// Set after all the fields above, so any code that waits on loginSuccess finds the user
		// id, time base and attendance data already filled in.
		GameMain.instance.loginSuccess = true;
	}
}
