/*
 * Declares the concrete Tutorial types. Every class except TUSequenceAdventure only forwards
 * Initialize and Release to the base, so those classes differ by type name alone.
 * TUSequenceAdventure adds a GUIauto_ingame reference taken from the root, a LoadingScreen
 * component it toggles, and a reset of the shared sequence reward info on GameMain.
 */
using UnityEngine;

public class TUAdventureReady : Tutorial {
	/// <summary>
	/// base.Initialize builds the state lookup and enters the first state; an override that left it
	/// out would keep isInitialize false.
	/// </summary>
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	/// <summary>
	/// base.Release clears the state tables and the tutorial info; TUSequenceAdventure's override
	/// does its own cleanup after this call.
	/// </summary>
	public override void Release() {
		base.Release();
	}
};

public class TUAwaken : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUBattleReady : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

/// <summary>
/// The seven TUChnForceTuto classes are listed alphabetically rather than by number and follow the
/// same forwarding pattern.
/// </summary>
public class TUChnForceTutoFive : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUChnForceTutoFour : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUChnForceTutoOne : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUChnForceTutoSeven : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUChnForceTutoSix : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUChnForceTutoThree : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUChnForceTutoTwo : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUCombine : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUCombineScroll : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUCombineSuccess : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUFirstTutorial : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUFlowGotoOpenTimeRaid : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUFlowGotoRaid : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

/// <summary>
/// TUFriend_20 to TUFriend_24 also only forward to the base.
/// </summary>
public class TUFriend_20 : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUFriend_21 : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUFriend_22 : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUFriend_23 : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUFriend_24 : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUIngameTutorial : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUItem : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUItemReinforce : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUMainTutorial : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUParty : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUPartyCharacter : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUPreIngameTutorial : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TURaidReady : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUReinforce : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};

public class TUSecondTutorial : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}
	
	public override void Release() {
		base.Release();
	}
};

public class TUSequenceAdventure : Tutorial {
	/// <summary>
	/// True while the loading screen is shown; it guards Show and Hide against being called twice
	/// in a row.
	/// </summary>
	public bool isLoadingForSequenceAdventure;
	public bool isReservedStopSequenceAdvneture;

	/// <summary>
	/// Added to this tutorial's own GameObject during Initialize and kept disabled until
	/// ShowLoadingForSequenceAdventure.
	/// </summary>
	private LoadingScreen m_LoadingScreen;

	public GUIauto_ingame guiAuto;

	public bool reserveShowFeverEffect;

	public override void Initialize(UITutorial tutorialRoot) {
		// base.Initialize enters the first state before guiAuto and the loading screen are set, so
		// that state's OnEnter sees both as null.
		base.Initialize(tutorialRoot);

		isLoadingForSequenceAdventure = false;

		// root is null when base.Initialize returned early; in that case no loading screen is
		// added and rewards are not reset.
		if (null == root) { DebugFileLogger.LogError("null == root"); return; }
		// Only a root that is a GUIauto_ingame is accepted; any other UITutorial stops setup here.
		if (!(root is GUIauto_ingame)) { DebugFileLogger.LogError("false == root is GUIauto_ingame"); return; }

		guiAuto = (GUIauto_ingame)root;

		m_LoadingScreen = base.gameObject.AddComponent<LoadingScreen>();
		if (null == m_LoadingScreen) { DebugFileLogger.LogError("null == m_LoadingScreen"); return; }
		m_LoadingScreen.enabled = false;

		InitializeRewardInfo();
	}

	public override void Release() {
		// The base is released first; the loading screen is then hidden if it was still showing,
		// so the flag ends false.
		base.Release();

		if (isLoadingForSequenceAdventure) { HideLoadingForSequenceAdventure(); }

		guiAuto = null;

		m_LoadingScreen = null;
	}

	public void ShowLoadingForSequenceAdventure() {
		// A second show while already loading is logged and ignored.
		if (isLoadingForSequenceAdventure) { DebugFileLogger.LogError("Already Loading For Sequence Adventure"); return; }
		isLoadingForSequenceAdventure = true;
		m_LoadingScreen.enabled = true;
	}

	public void HideLoadingForSequenceAdventure() {
		// Hiding when nothing is shown is logged and ignored.
		if (!isLoadingForSequenceAdventure) { DebugFileLogger.LogError("Not Use Loading For Sequence Adventrue"); return; }
		isLoadingForSequenceAdventure = false;
		m_LoadingScreen.enabled = false;
	}

	public void InitializeRewardInfo() {
		// The reward info lives on GameMain and is created on first use, so the resets below never
		// run on null.
		if (null == GameMain.instance.sequenceRewardWindowInfo) {
			GameMain.instance.sequenceRewardWindowInfo = new SequenceRewardWindowInfo();
		}

		// Each sequence run starts from no reserved window, zero plays, zero sliver and an empty
		// reward list.
		GameMain.instance.sequenceRewardWindowInfo.reservedShowWindow = false;
		GameMain.instance.sequenceRewardWindowInfo.playCount = 0;
		GameMain.instance.sequenceRewardWindowInfo.sliver = 0;
		GameMain.instance.sequenceRewardWindowInfo.rewardInfos.Clear();
	}
};

public class TUSuppressionWorldMap : Tutorial {
	/// <summary>
	/// Last of the forwarding subclasses; it adds no fields or steps of its own.
	/// </summary>
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};
