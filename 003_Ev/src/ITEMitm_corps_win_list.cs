/*
 * A row of the corps win list that only refreshes its textures when a list drag finishes.
 */
using UnityEngine;

public class ITEMitm_corps_win_list : UIRootEx {

	public ITEMitm_corps_win_list() {
	}
	public override void DragFinished() {
		this.UpdateTexture();
	}
}
