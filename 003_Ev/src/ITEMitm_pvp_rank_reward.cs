/*
 * PvP rank reward row that only refreshes its textures when a drag of the list ends.
 */
using UnityEngine;

public class ITEMitm_pvp_rank_reward : UIRootEx
{
    public override void DragFinished()
    {
        UpdateTexture();
    }
}
