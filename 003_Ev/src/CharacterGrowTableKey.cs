/*
 * Growth pattern and level pair used as a dictionary key; its comparer makes keys with equal
 * values match.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CharacterGrowTableKey
{
	public CharacterGrowTableKey(int growPattern, int level)
	{
		this.growPattern	= growPattern;
		this.level			= level;
	}

	public int growPattern
	{
		get;
		set;
	}

	public int level
	{
		get;
		set;
	}

	public class CharacterGrowTableKeyComparer : IEqualityComparer<CharacterGrowTableKey>
	{
		public CharacterGrowTableKeyComparer()
		{
		}

		public bool	Equals(CharacterGrowTableKey x, CharacterGrowTableKey y)
		{
			return	(x.growPattern == y.growPattern) && (x.level == y.level);
		}

		public int  GetHashCode(CharacterGrowTableKey obj)
		{
		    // XOR: pattern 3, level 5 and pattern 5, level 3 both hash to 6; Equals separates
		    // them.
		    return  obj.growPattern ^ obj.level;
		}
	}
};
