/*
 * Forwards one aberration value from the active configuration to the compose material. It has no
 * passes of its own.
 */
using UnityEngine;


public class ChromaticAberrationPostEffect : PostEffect
{
	private float _aberration = 0.0f;
	private ChromaticAberrationPostEffect()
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
		ChromaticAberrationPostEffectSettings sett = ( config == null ) ?
			null
			: config.GetEffectSetting<ChromaticAberrationPostEffectSettings>();
		
		// Falls back to 0 when there is no configuration or no aberration setting, so the compose
		// shader receives no aberration.
		_aberration = ( sett == null ) ? 0.0f : sett.aberration;
	}

	public override void PatchCompose( PostProcessConfiguration config, Material composeMaterial )
	{
		composeMaterial.SetFloat( CHROMATIC_ABERRATION_PARAM_NAME, _aberration );
	}
}
