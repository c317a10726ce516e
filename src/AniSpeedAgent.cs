/// <summary>
/// A plain class that holds no state and defines no members.
/// </summary>
public class AniSpeedAgent
{
}
