/*
 * Forwards the configured color-correction ramp texture to the compose material each frame.
 */
using UnityEngine;


public class ColorCorrectionPostEffect : PostEffect
{
	private Texture _colorCorrectionRamp;

	private ColorCorrectionPostEffect()
	{
	}

	public override void Show()
	{
		AdjustVisibility( true );
	}
	
	public override void Hide()
	{
		AdjustVisibility( false );
	}
	
	public override void Tick( PostProcessConfiguration config )
	{
		ColorCorrectionPostEffectSettings sett = ( config == null ) ?
			null
			: config.GetEffectSetting<ColorCorrectionPostEffectSettings>();
		
		_colorCorrectionRamp = ( sett == null ) ? null : sett.colorCorrectionRamp;
	}

	public override void PatchCompose( PostProcessConfiguration config, Material composeMaterial )
	{
		// A null ramp is passed through as-is when no setting exists.
		composeMaterial.SetTexture( COLOR_CORRECTION_PARAM_NAME, _colorCorrectionRamp );
	}
}
