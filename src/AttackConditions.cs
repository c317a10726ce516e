/// <summary>
/// A serializable class with no fields, so the engine stores nothing for it.
/// </summary>
[System.Serializable]
public class AttackConditions
{
}
