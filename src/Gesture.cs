/// <summary>
/// A holder for the empty GestureData class passed to gesture processing.
/// </summary>
public class Gesture
{
	public class GestureData
	{
	}
}
