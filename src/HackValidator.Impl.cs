public partial class HackValidator
{
	private void DowngradeAccount(string userName, int level)
	{
	}
}
