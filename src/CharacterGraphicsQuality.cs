/// <summary>
/// Three quality contexts; CharacterGraphicsQuality_Count equals 3, their number.
/// </summary>
public enum CharacterGraphicsQuality
{
    CharacterGraphicsQuality_Battle,
    CharacterGraphicsQuality_Town,
    CharacterGraphicsQuality_Preview,
    CharacterGraphicsQuality_Count
}
