/// <summary>
/// One int item id for each of six equipment slots.
/// </summary>
public class PlayerInventory
{
	public int ShieldId;

	public int SkiId;

	public int ArmorId;

	public int BootsId;

	public int KeychainId;

	public int RingId;
}
