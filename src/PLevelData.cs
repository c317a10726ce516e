/// <summary>
/// A serializable class with no fields to store.
/// </summary>
[System.Serializable]
public class PLevelData
{
}
