public partial class LoginMageEffect
{
	/// <summary>
	/// An empty body: a call with either flag changes nothing.
	/// </summary>
	private void Show(bool show)
	{
	}
}
