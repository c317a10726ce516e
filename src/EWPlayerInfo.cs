/// <summary>
/// A player's nickname, level, xp and score with their maxima, and the str, dex and con values.
/// </summary>
public class EWPlayerInfo
{
	public string nickname;

	public int level;

	public float xp;

	public int maxXp;

	public int score;

	public int maxScore;

	public int str;

	public int dex;

	public int con;

	public enum EquipmentIdx
	{
	}
}
