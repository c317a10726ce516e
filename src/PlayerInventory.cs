public class PlayerInventory
{
}
