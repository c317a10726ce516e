/// <summary>
/// A serializable class with no fields; an instance carries no data.
/// </summary>
[System.Serializable]
public class SoundClip
{
}
