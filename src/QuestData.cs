/// <summary>
/// A serializable class without fields; nothing of it is saved.
/// </summary>
[System.Serializable]
public class QuestData
{
}
