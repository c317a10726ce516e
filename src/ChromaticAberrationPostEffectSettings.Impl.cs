public partial class ChromaticAberrationPostEffectSettings
{
	/// <summary>
	/// Makes a fresh instance of this type, which Clone then fills from the configuration's copy.
	/// </summary>
	public override PostEffectSettings CreateInstance()
	{
		return new ChromaticAberrationPostEffectSettings();
	}
}
