public class EWPlayerInfo
{
	public enum EquipmentIdx
	{
	}
}
