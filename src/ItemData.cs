[System.Serializable]
public class ItemData
{
}
