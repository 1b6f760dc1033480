/*
 * Caches the current game state as a ShopState when the row starts, and logs an error when the
 * current state is another type.
 */
using JetBrains.Annotations;

public class ITEMitm_shop_gacha_list : UIRootEx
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

    private void Update()
    {
    }
}
