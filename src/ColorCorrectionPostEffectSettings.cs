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
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
	}

	public void UpdateColorCorrectionRamp()
	{
	}
}
