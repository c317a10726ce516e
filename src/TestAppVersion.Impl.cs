public partial class TestAppVersion
{
	/// <summary>
	/// A compile-time constant of 10, private to this partial class across its files.
	/// </summary>
	private const int logPadding = 10;
}
