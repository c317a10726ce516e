/// <summary>
/// The display settings QualityManager keeps a level for, each stored under the member's name.
/// </summary>
public enum DisplayConcern
{
	DisplayEffectLevel
}
