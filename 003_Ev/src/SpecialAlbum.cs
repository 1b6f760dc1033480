/*
 * Special album id with its reward flag, both zero by default.
 */
using UnityEngine;

public class SpecialAlbum
{
	public int specialAlbumId = 0;
	public int rewardFlag     = 0;
}
