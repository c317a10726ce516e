/// <summary>
/// Blur settings with no fields of their own; CreateInstance makes a new one.
/// </summary>
public class BlurPostEffectSettings : PostEffectSettings
{
	public override PostEffectSettings CreateInstance()
	{
		return new BlurPostEffectSettings();
	}
}
