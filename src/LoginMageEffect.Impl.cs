public partial class LoginMageEffect
{
	private bool _shown;

	private void Show(bool show)
	{
		_shown = show;
	}
}
