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
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
	}
}
