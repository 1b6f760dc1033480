/*
 * Configuration classes for game states, filled from XML by XmlOperator, whose attributes map each
 * field to an element path. The top-level dictionary holds one GameStateInfo per entry. Each holds
 * the scene flag, group, type, music settings and GUI settings, and the GUI settings in turn list
 * tutorials and extra item prefabs.
 */
using UnityEngine;
using System.Xml;
using System.Collections.Generic;

using XmlReader = XmlOperator;

[System.Serializable]
public class GameStateData {
    [XmlOperator.XmlValueSet("/GameStateInfos")]
    public Dictionary<int, GameStateInfo> gameStateInfos = new Dictionary<int, GameStateInfo>();

    [System.Serializable]
    public class GameStateInfo {
        /// <summary>
        /// When true, GameState.LoadScene loads the level named after the state type plus "Scene".
        /// </summary>
        [XmlOperator.XmlAppendedValue("/UseScene")]
        public bool useScene = false;

        /// <summary>
        /// States sharing a value keep their GUIs loaded while moving between each other; leaving
        /// for another group unloads them.
        /// </summary>
        [XmlOperator.XmlAppendedValue("/GroupId")]
        public int groupId = 0;

        [XmlOperator.XmlAppendedValue("/GameStateType")]
        public GameStateTypes gameStateType = GameStateTypes.Lobby;

        [XmlOperator.XmlValueSet("/BGMInfo")]
        public BGMInfo bgmInfo = new BGMInfo();

        [XmlOperator.XmlValueSet("/GUIInfo")]
        public GUIInfo guiInfo = new GUIInfo();

        [System.Serializable]
        public class BGMInfo {
            [XmlOperator.XmlAppendedValue("/Loop")]
            public bool loop = false;

            [XmlOperator.XmlAppendedValue("/Delay")]
            public float delay = 0f;

            [XmlOperator.XmlAppendedValue("/Duration")]
            public float duration;

            /// <summary>
            /// An empty source means OnEnter starts no music.
            /// </summary>
            [XmlOperator.XmlAppendedValue("/Source")]
            public string source = string.Empty;

            [XmlOperator.XmlAppendedValue("/Volume")]
            public float volume = 1f;
        }

        [System.Serializable]
        public class GUIInfo {
            /// <summary>
            /// Even when true, the tutorial only appears while its PlayerPrefs key still reads 0.
            /// </summary>
            [XmlOperator.XmlAppendedValue("/UseTutorial")]
            public bool useTutorial = true;

            [XmlOperator.XmlValueSet("/Tutorials")]
            public Dictionary<int, TutorialInfo> tutorialInfos = new Dictionary<int, TutorialInfo>();

            /// <summary>
            /// An empty name means OnEnter loads neither the GUI nor a tutorial.
            /// </summary>
            [XmlOperator.XmlAppendedValue("/PrefabName")]
            public string prefabName = string.Empty;

            [XmlOperator.XmlAppendedValue("/SceneName")]
            public string sceneName = string.Empty;

            /// <summary>
            /// Read by GameStateMgr.OnStartNetworkLoading to decide whether the network loading
            /// screen appears.
            /// </summary>
            [XmlOperator.XmlAppendedValue("/UseNetworkLoading")]
            public bool useNetworkLoading = true;

            /// <summary>
            /// GameStateMgr unloads an asset bundle named "gui_" plus each item's prefab name.
            /// </summary>
            [XmlOperator.XmlValueSet("/Items")]
            public Dictionary<int, GUIItemInfo> itemInfos = new Dictionary<int, GUIItemInfo>();

            [System.Serializable]
            public class TutorialInfo
            {
                [XmlOperator.XmlAppendedValue("/TutorialNum")]
                public int tutorialNumber = 0;

                [XmlOperator.XmlAppendedValue("/TutorialName")]
                public string tutorialName = string.Empty;
            }

            [System.Serializable]
            public class GUIItemInfo {
                [XmlOperator.XmlAppendedValue("/PrefabName")]
                public string prefabName = string.Empty;
            }
        }
    }
}
