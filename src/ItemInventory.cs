public class ItemInventory
{
}
