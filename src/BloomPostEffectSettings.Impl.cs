public partial class BloomPostEffectSettings
{
	/// <summary>
	/// Returns a new, unfilled instance; CreateOrReplaceEffectSetting then copies values into it
	/// with Clone.
	/// </summary>
	public override PostEffectSettings CreateInstance()
	{
		return new BloomPostEffectSettings();
	}
}
