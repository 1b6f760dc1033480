using UnityEngine;
using Xunit;

// The tutorials (flow.md §4 H1): the feature overlays tu_<prefab> that a screen opens on its first visit, as the
// Player taps them, against the server stand-in.
[Collection("game")]
public class TutorialTests
{
    static bool Up(string screen)
    {
        UIRootEx root = GUIMgr.instance.GetRoot(screen);
        return root != null && root.gameObject.activeSelf;
    }

    // H1c: the lobby's overlay opens on the first visit; its touch marks it seen (PlayerPrefs "tu_lobby") and closes
    // it, and the next visit opens none; the world map's opens on its own first visit.
    [Fact]
    public void FeatureOverlayOpensOnAScreensFirstVisitOnly()
    {
        using (LobbyRun run = new LobbyRun())
        {
            Assert.True(GameRun.RunUntil(() => Up("tu_lobby")), "the lobby's first visit opened no tu_lobby");
            Assert.True(GameRun.TapAndRunUntil("tu_lobby/btn_touch_screen", () => GUIMgr.instance.GetRoot("tu_lobby") == null));
            Assert.Equal(1, PlayerPrefs.GetInt("tu_lobby", 0));
            Assert.True(GameRun.TapAndRunUntil("lobby/btn_adventure", () => GameRun.State() == GameStateTypes.WorldMap && Up("tu_adv_worldmap")),
                "the world map's first visit opened no tu_adv_worldmap; state " + GameRun.State());
            run.BackToLobby();
            Assert.Equal(string.Empty, GameStateMgr.instance.currentGameState.tutorialPrefabName);
            Assert.Null(GUIMgr.instance.GetRoot("tu_lobby"));
        }
    }
}
