/// <summary>
/// Tutorial step of a repeated raid run. While it runs, the loading effects are not shown.
/// </summary>
public class TURaidSequence : Tutorial {
	public override void Initialize(UITutorial tutorialRoot) {
		base.Initialize(tutorialRoot);
	}

	public override void Release() {
		base.Release();
	}
};
