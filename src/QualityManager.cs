using UnityEngine;

/// <summary>
/// The player's graphic settings, one level per display concern, kept in PlayerPrefs.
/// </summary>
public class QualityManager
{
	public const int DefaultLevel = 5;

	public static QualityManager Instance = new QualityManager();

	public int GetGraphicSetting(DisplayConcern concern)
	{
		return PlayerPrefs.GetInt(concern.ToString(), DefaultLevel);
	}
}
