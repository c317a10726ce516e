/// <summary>
/// A serializable class with no fields; nothing of it is saved.
/// </summary>
[System.Serializable]
public class Eot
{
}
