/*
 * Redraws its textures when a drag over this reward row finishes.
 */
using UnityEngine;

public class ITEMitm_infinity_join_reward : UIRootEx
{
    public override void DragFinished()
    {
        UpdateTexture();
    }
}
