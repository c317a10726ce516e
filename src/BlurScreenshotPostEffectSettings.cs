/// <summary>
/// Screenshot blur settings holding one Enabled flag, made fresh by CreateInstance.
/// </summary>
public class BlurScreenshotPostEffectSettings : PostEffectSettings
{
	public bool Enabled;

	public override PostEffectSettings CreateInstance()
	{
		return new BlurScreenshotPostEffectSettings();
	}
}
