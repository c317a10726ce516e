/*
 * Holds the depth-of-field values that configurations clone and blend.
 */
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
		DepthOfFieldPostEffectSettings o = (DepthOfFieldPostEffectSettings)other;
		visualize = o.visualize;
		blurSpread = o.blurSpread;
		focusDistance = o.focusDistance;
		nearPlane = o.nearPlane;
		farPlane = o.farPlane;
	}

	public override void Blend( PostEffectSettings fromSettings, PostEffectSettings toSettings, float lerpTime )
	{
		DepthOfFieldPostEffectSettings from = (DepthOfFieldPostEffectSettings)fromSettings;
		DepthOfFieldPostEffectSettings to = (DepthOfFieldPostEffectSettings)toSettings;
		// visualize is not interpolated; it keeps the value Clone set.
		blurSpread = Mathf.Lerp( from.blurSpread, to.blurSpread, lerpTime );
		focusDistance = Mathf.Lerp( from.focusDistance, to.focusDistance, lerpTime );
		nearPlane = Mathf.Lerp( from.nearPlane, to.nearPlane, lerpTime );
		farPlane = Mathf.Lerp( from.farPlane, to.farPlane, lerpTime );
	}
}
