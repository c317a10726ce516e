/*
 * Holds the bloom values that PostProcessConfiguration copies and blends. Clone copies all four
 * fields. Blend interpolates only the three floats.
 */
using UnityEngine;


[ExecuteInEditMode]
[AddComponentMenu( "Helios/PostProcess/BloomPostEffectSettings" )]
public partial class BloomPostEffectSettings : PostEffectSettings
{
	public bool masked;
	public float blackThreshold;
	public float intensity;
	public float blurSpread;

	public BloomPostEffectSettings()
	{
	}

	public override void Clone( PostEffectSettings other )
	{
		BloomPostEffectSettings o = (BloomPostEffectSettings)other;
		masked = o.masked;
		blackThreshold = o.blackThreshold;
		intensity = o.intensity;
		blurSpread = o.blurSpread;
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
		BloomPostEffectSettings from = (BloomPostEffectSettings)fromSettings;
		BloomPostEffectSettings to = (BloomPostEffectSettings)toSettings;
		// masked is not interpolated. It keeps whatever Clone last assigned, which is the target's
		// value when called from Blend2PostProcessConfigurations.
		blackThreshold = Mathf.Lerp( from.blackThreshold, to.blackThreshold, lerpTime );
		intensity = Mathf.Lerp( from.intensity, to.intensity, lerpTime );
		blurSpread = Mathf.Lerp( from.blurSpread, to.blurSpread, lerpTime );
	}
}
