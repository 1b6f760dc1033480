/*
 * Item id plus a status property that passes straight through to m_Status, starting at
 * AlbumIndex.None.
 */
using UnityEngine;

public class EquipAlbumInfo
{
    public int itemId   = 0;
    AlbumIndex m_Status = AlbumIndex.None;
    
    public AlbumIndex status
    {
        get { return m_Status; }
        set { m_Status = value; }
    }
}
