/*
 * Holds the single aberration amount. Clone copies it and Blend interpolates it linearly.
 */
using UnityEngine;


[ExecuteInEditMode]
[AddComponentMenu( "Helios/PostProcess/ChromaticAberrationSettings" )]
public partial class ChromaticAberrationPostEffectSettings : PostEffectSettings
{
	public float aberration;

	public ChromaticAberrationPostEffectSettings()
	{
	}

	public override void Clone( PostEffectSettings other )
	{
		ChromaticAberrationPostEffectSettings o = (ChromaticAberrationPostEffectSettings)other;
		aberration = o.aberration;
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
		ChromaticAberrationPostEffectSettings from = (ChromaticAberrationPostEffectSettings)fromSettings;
		ChromaticAberrationPostEffectSettings to = (ChromaticAberrationPostEffectSettings)toSettings;
		// lerpTime 0.5 between 0 and 4 gives 2. The value is not clamped here.
		aberration = Mathf.Lerp( from.aberration, to.aberration, lerpTime );
	}
}
