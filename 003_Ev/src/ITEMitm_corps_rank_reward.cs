/*
 * A reward row in the corps ranking that only refreshes its textures when a list drag finishes.
 */
using UnityEngine;

public class ITEMitm_corps_rank_reward : UIRootEx {

	public ITEMitm_corps_rank_reward() {
	}
	public override void DragFinished() {
		this.UpdateTexture();
	}
}
