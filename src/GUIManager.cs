/// <summary>
/// A static tutorial flag and a shared instance holding the next tutorial step.
/// </summary>
public class GUIManager
{
	public static bool PlayTutorial;

	public static GUIManager Instance = new GUIManager();

	public TutorialTypes _currentTutorialNextStep;
}
