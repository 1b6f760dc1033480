/*
 * Plain record of one album character's id, level, rarity and its ap, hp and dp values.
 */
using UnityEngine;

public class AlbumUnitData
{
    public int characterId = 0;
    public int level       = 0;
    public int rarity      = 0;
    public int ap     = 0;
    public int hp     = 0;
    public int dp    = 0;
}
