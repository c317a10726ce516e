public partial class ColorCorrectionPostEffectSettings
{
	/// <summary>
	/// A new, empty instance of the same type, filled afterwards by Clone.
	/// </summary>
	public override PostEffectSettings CreateInstance()
	{
		return new ColorCorrectionPostEffectSettings();
	}
}
