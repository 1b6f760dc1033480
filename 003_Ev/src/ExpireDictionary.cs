/*
 * In-memory cache of byte arrays keyed by string, with each entry stamped with an absolute expiry
 * time when Set stores it. Expiry is checked lazily, so a stale entry stays stored until a Get for
 * its key finds it past its time and removes it.
 */
using System;
using System.Collections.Generic;

public class ExpireDictionary
{
	private Dictionary<string, Pair> collection = new Dictionary<string, Pair>();

	public Pair Get(string key)
	{
		try {
			var info = collection[key];
			// Both this check and Set use local DateTime.Now; a missing key lands in the catch and
			// also yields null.
			if(DateTime.Now > info.ExpiredTime)
			{
				collection.Remove(key);
				return null;
			}
		
			return info;
		} catch (KeyNotFoundException)
		{
			return null;
		}
	}
	
	public void Set(string key, byte[] value, int seconds)
	{
		if(seconds <= 0)
			throw new ArgumentException("Second must be > 0");
		
		collection[key] = new Pair(value,DateTime.Now.AddSeconds(seconds));
	}
	
	public void Clear()
	{
		DebugFileLogger.Log(string.Format("Cache Clear"));
		collection.Clear();
	}
	
	public void Remove(string key)
	{
		if(collection.ContainsKey(key))
			collection.Remove(key);
	}
	
	public class Pair
	{
		public Pair(){}
		
		public Pair(byte[] response, DateTime dateTime)
		{
			Response = response;
			ExpiredTime = dateTime;
		}
		
		
		public byte[] Response { get; set; }
		
		public DateTime ExpiredTime { get; set; }
	}
}
