/*
 * Holds the color-correction curves, tone values and ramp texture that the configuration clones
 * and blends.
 */
using UnityEngine;


[AddComponentMenu( "Helios/PostProcess/ColorCorrectionPostEffectSettings" )]
[ExecuteInEditMode]
public partial class ColorCorrectionPostEffectSettings : PostEffectSettings
{
	private const int RampTextureSize = 256;

	public AnimationCurve red;
	public AnimationCurve green;
	public AnimationCurve blue;

	public float brightness;
	public float contrast;
	public float gamma;

	public string assetPath;
	public string assetName;

	public Texture colorCorrectionRamp;

	private ColorCorrectionPostEffectSettings()
	{
	}

	public override void Clone( PostEffectSettings other )
	{
		ColorCorrectionPostEffectSettings o = (ColorCorrectionPostEffectSettings)other;
		// The curves and the ramp are reference types, so Clone makes both settings share the same
		// objects instead of copying them.
		red = o.red;
		green = o.green;
		blue = o.blue;
		brightness = o.brightness;
		contrast = o.contrast;
		gamma = o.gamma;
		assetPath = o.assetPath;
		assetName = o.assetName;
		colorCorrectionRamp = o.colorCorrectionRamp;
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
		ColorCorrectionPostEffectSettings from = (ColorCorrectionPostEffectSettings)fromSettings;
		ColorCorrectionPostEffectSettings to = (ColorCorrectionPostEffectSettings)toSettings;
		// Only brightness, contrast and gamma are interpolated. The curves, asset strings and ramp
		// keep the values Clone assigned, which is the target's when called during a configuration
		// blend.
		brightness = Mathf.Lerp( from.brightness, to.brightness, lerpTime );
		contrast = Mathf.Lerp( from.contrast, to.contrast, lerpTime );
		gamma = Mathf.Lerp( from.gamma, to.gamma, lerpTime );
	}

	public void UpdateColorCorrectionRamp()
	{
	}
}
