/*
 * Luna shop row that caches the current game state as a ShopState when it starts, and logs an
 * error when the state is another type.
 */
using JetBrains.Annotations;
using UnityEngine;

//! @ingroup ProjectUI
//! @brief 루나 
public class ITEMitm_shop_luna_list : UIRootEx
{
	private ShopState shopstate;

	private void Start()
	{
        shopstate = GameStateMgr.instance.currentGameState as ShopState;
        if (null == shopstate)
        {
            DebugFileLogger.LogError("ITEMitm_shop_gacha_list null == shopstate");
            return;
        }
	}
}
