/*
 * A single shared cache of serialized responses, keyed by name strings such as "lego.QgiftList"
 * and backed by an ExpireDictionary with a hold time per entry. Handle passes a cached response to
 * Client.instance and reports whether one was found. The other methods drop specific entries, or
 * patch cached friend lists in place. They decode the list with ProtoBufDLL, edit the object, then
 * store it back with whatever lifetime it has left.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;

public class ResponseCache {
    public ProtoBufDLL prtbDll = new ProtoBufDLL();

    private ExpireDictionary expireDictionary = new ExpireDictionary();
    
    private ResponseCache() { }

    static ResponseCache m_ResponseCache = null;
    /// <summary>
    /// Created on first access; the private constructor makes this the only way to get an instance.
    /// </summary>
    public static ResponseCache instance
    {
        get
        {
            if (m_ResponseCache == null)
            {
                m_ResponseCache = new ResponseCache();
            }

            return m_ResponseCache;
        }
    }

    /// <summary>
    /// The first write wins: if key already has an entry, it is kept and data is discarded until
    /// that entry is removed.
    /// </summary>
    public void Add(string key,byte[] data,int holdTime){
		if(this.expireDictionary.Get(key) == null)
		{
	        this.expireDictionary.Set(key, data, holdTime);
		}
    }

    public void Remove(string key){
        this.expireDictionary.Remove(key);
    }

    /// <summary>
    /// Returns false on a miss; on a hit it passes the cached bytes to
    /// Client.instance.ReplaceResponce and returns true.
    /// </summary>
    public bool Handle(string key){

        ExpireDictionary.Pair pair= this.expireDictionary.Get(key);

        if(pair == null){
            return false;
        }

        Client.instance.ReplaceResponce(pair.Response);
        return true;
    }

    public void Clear(){
        this.expireDictionary.Clear();
    }

    /// <summary>
    /// Drops the entry so the next lookup misses; when there is nothing cached, the miss is only
    /// logged.
    /// </summary>
    public void RemoveQgiftList() {
        string qGiftListName = "lego.QgiftList";
        if(this.expireDictionary.Get(qGiftListName) != null){
            this.expireDictionary.Remove(qGiftListName);
        }
        else
        {
            DebugFileLogger.Log("lego.QgiftList not found in cache");
            return;
        }
    }

	/// <summary>
	/// Same pattern as RemoveQgiftList, applied to the lego.QgoldTree entry.
	/// </summary>
	public void RemoveQgoldTreeCache() {
        string qGoldTreeName = "lego.QgoldTree";
        if(this.expireDictionary.Get(qGoldTreeName) != null){
            this.expireDictionary.Remove(qGoldTreeName);
        }
        else
        {
			DebugFileLogger.Log("lego.QgoldTree not found in cache");
            return;
        }
    }

	public void RemoveQSuppressionMapCache() {
        string qSuppressionMapName = "lego.QSuppressionMap";
        if(this.expireDictionary.Get(qSuppressionMapName) != null){
            this.expireDictionary.Remove(qSuppressionMapName);
        }
        else
        {
			DebugFileLogger.Log("lego.QSuppressionMap not found in cache");
            return;
        }
    }

    public void UpdateQrecommendFriendListCache()
    {
        string qRecommendFriendListName = "lego.QrecommendFriendList";
        ExpireDictionary.Pair pair = this.expireDictionary.Get(qRecommendFriendListName);
        if (pair != null)
        {
            byte[] response = pair.Response;
            // Remaining lifetime is measured now so a rewritten entry keeps its original expiry;
            // for example, with 90 seconds left the list is stored again with holdTime 90.
            TimeSpan dueTime = pair.ExpiredTime - DateTime.Now;

            // An entry whose expiry has already passed is removed from the cache.
            if (dueTime.TotalSeconds <= 0)
            {
                this.expireDictionary.Remove(qRecommendFriendListName);
            }

            lego.RrecommendFriendList rrecommendFriendList = GetProtoBuf<lego.RrecommendFriendList>(response);

            // Removes the current user from the cached recommendations; if the user is not in the
            // list, the entry stays unchanged.
            if (rrecommendFriendList.recommend_user.Select(x => x.useruid).Contains(GameMain.instance.currentUserInfoUid))
            {
                // Only the first matching entry is removed.
                lego.Friend friend = rrecommendFriendList.recommend_user.Where(x => x.useruid == GameMain.instance.currentUserInfoUid).FirstOrDefault();
                rrecommendFriendList.recommend_user.Remove(friend);
                response = ProtoBufToByte(rrecommendFriendList);
                // Set is used rather than Add because Add would keep the old bytes of an existing
                // entry.
                this.expireDictionary.Set(qRecommendFriendListName, response, (int)dueTime.TotalSeconds);
            }
        }
        else
        {
            DebugFileLogger.Log("lego.QrecommendFriendList not found in cache");
            return;
        }
    }

    public void UpdateQfriendSupportListCache()
    {
        string qFriendSupportListName = "lego.QfriendSupportList";
        ExpireDictionary.Pair pair = this.expireDictionary.Get(qFriendSupportListName);
        if (pair != null)
        {
            byte[] response = pair.Response;
            TimeSpan dueTime = pair.ExpiredTime - DateTime.Now;

            if (dueTime.TotalSeconds <= 0)
            {
                this.expireDictionary.Remove(qFriendSupportListName);
            }
            
            lego.RfriendSupportList type = GetProtoBuf<lego.RfriendSupportList>(response);

            // With no selected friend there is nothing to update, and the cached bytes stay as
            // they were.
            if (GameMain.instance.selectFriendInfo == null) 
            {
                DebugFileLogger.Log("Without supportFriend");
                return;
            }

            if (type.support_friends.Select(x => x.useruid).Contains(GameMain.instance.selectFriendInfo.useruId))
            {
                // The selected friend's support_endtime becomes GameTime's current UTC time plus
                // 43200, after which the list is re-encoded and stored.
                type.support_friends.Where(x => x.useruid == GameMain.instance.selectFriendInfo.useruId).FirstOrDefault().support_endtime = (int)((long)GameTime.GetCurrntUTCTime() + 43200);
                response = ProtoBufToByte(type);
                this.expireDictionary.Set(qFriendSupportListName, response, (int)dueTime.TotalSeconds);
            }
        }
        else
        {
            DebugFileLogger.Log("lego.QfriendSupportList not found in cache");
            return;
        }
    }

    /// <summary>
    /// Serializes through prtbDll into a new MemoryStream and returns a copy of its contents.
    /// </summary>
    byte[] ProtoBufToByte<T>(T type) where T : class
    {
        MemoryStream memStream = new MemoryStream();

        this.prtbDll.Serialize(memStream, type);

        if (memStream == null)
        {
            DebugFileLogger.LogError("memStream == null" + type.ToString());
            return null;
        }

        return memStream.ToArray();
    }

    /// <summary>
    /// Returns null for null input, and also when the decoded object is not a T, because of the as
    /// cast.
    /// </summary>
    T GetProtoBuf<T>(byte[] arg) where T : class
    {
        if (arg == null)
        {
            DebugFileLogger.LogError("null == arg");
            return null;
        }

        using (MemoryStream memStream = new MemoryStream(arg))
        {
            T protoBufData = this.prtbDll.Deserialize(memStream, null, typeof(T)) as T;

            return protoBufData;
        }
    }
}
