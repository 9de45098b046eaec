/// <summary>
/// Whether the tutorial is to be played.
/// </summary>
public class TutorialModel {
	public bool playTutorial;
}
