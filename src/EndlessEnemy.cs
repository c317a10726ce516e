/// <summary>
/// A serializable class with no fields for the engine to store.
/// </summary>
[System.Serializable]
public class EndlessEnemy
{
}
