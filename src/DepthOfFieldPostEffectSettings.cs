using UnityEngine;


[ExecuteInEditMode]
[AddComponentMenu( "Helios/PostProcess/DepthOfFieldPostEffectSettings" )]
public partial class DepthOfFieldPostEffectSettings : PostEffectSettings
{
	public bool visualize;
	public float blurSpread;
	public float focusDistance;
	public float nearPlane;
	public float farPlane;

	public DepthOfFieldPostEffectSettings()
	{
	}

	public override void Clone( PostEffectSettings other )
	{
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
	}
}
