public partial class DepthOfFieldPostEffectSettings
{
	/// <summary>
	/// Returns a new instance of this settings type for Clone to fill.
	/// </summary>
	public override PostEffectSettings CreateInstance()
	{
		return new DepthOfFieldPostEffectSettings();
	}
}
