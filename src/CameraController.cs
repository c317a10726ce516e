/// <summary>
/// A plain class holding only the CameraMode enum, which has no members.
/// </summary>
public class CameraController
{
	public enum CameraMode
	{
	}
}
