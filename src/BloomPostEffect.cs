/*
 * Builds a bloom layer for the post-process chain. DoPass runs three steps by index. Pass 0 feeds
 * the source through the brightness shader into _brightnessTexture. Pass 1 blurs that result
 * horizontally into _horizontalBloomTexture. Pass 2 blurs it vertically into
 * _verticalBloomTexture. PatchCompose then binds that last texture and the intensity to the shared
 * compose material. Tick has to run before the passes and Show, because it is what fills _settings
 * from the configuration and calls RealizeTargets.
 */
using UnityEngine;


public partial class BloomPostEffect : PostEffect
{
	const string SEPARABLE_BLUR_SHADER = "Helios/Post Effect/Separable Gaussian Blur";
	const string BRIGHTNESS_SHADER = "Helios/Post Effect/Brightness";
	/// <summary>
	/// Matches the three cases handled in DoPass; any other pass index does nothing there.
	/// </summary>
	const int    PASS_COUNT = 3;

	private Material _bloomBlurMaterial;
	private Material _brightnessMaterial;

	private RenderTextureWrapper _brightnessTexture;
	private RenderTextureWrapper _verticalBloomTexture;
	private RenderTextureWrapper _horizontalBloomTexture;

	private enum BloomMask { Unknown, Disabled, Enabled }
	/// <summary>
	/// Stays Unknown until Show sets it from _settings.masked.
	/// </summary>
	private BloomMask _bloomMask = BloomMask.Unknown;
	
	private BloomPostEffectSettings _settings;

	private BloomPostEffect()
	{
	}


	public override void Init()
	{
		// Both shaders are needed; if either is missing the effect hides itself and no materials
		// are created.
		if( !PostEffect.IsHeliosShaderSupported( BRIGHTNESS_SHADER ) ||
			!PostEffect.IsHeliosShaderSupported( SEPARABLE_BLUR_SHADER ) )
		{
			AdjustVisibility( false );
			return;
		}
		
		// Each effect gets its own material copy, so the parameters set below do not change the
		// shared material in PostProcessMaterials.
		_brightnessMaterial = new Material( PostProcessMaterials.BrightnessMaterial );
		_bloomBlurMaterial = new Material( PostProcessMaterials.SeparableGaussianBlurMaterial );
	}


	public override void Destroy()
	{
		Debug.Log("Destroy BloomPostEffect");
		
		PostProcessMaterials.DestroyMaterialIfLoaded(_bloomBlurMaterial);
		PostProcessMaterials.DestroyMaterialIfLoaded(_brightnessMaterial);
	}
    	
	public override void Show()
	{
		AdjustVisibility( true );
		
		// Reads _settings, so a Tick with a non-null configuration must come before Show.
		_bloomMask = _settings.masked ?
			BloomMask.Enabled :
			BloomMask.Disabled;
	}

	public override void Hide()
	{
		AdjustVisibility( false );
	}


	private void HorizontalBloomBlur( RenderTextureWrapper source, RenderTextureWrapper destination )
	{
		// The tap offset is in texture coordinates: blurSpread 2 on a 512-pixel-wide source gives
		// 2/512, about 0.0039. Shader pass 0 is the horizontal pass.
		_bloomBlurMaterial.SetVector( "_parameter", new Vector4( _settings.blurSpread / source.Width(), 0.0f, 0.0f, 0.0f ) );
		RenderTextureManager.Blit( source, destination, _bloomBlurMaterial, 0 );
	}

	private void VerticalBloomBlur( RenderTextureWrapper source, RenderTextureWrapper destination )
	{
		_bloomBlurMaterial.SetVector( "_parameter", new Vector4( 0.0f, _settings.blurSpread / source.Height(), 0.0f, 0.0f ) );
		RenderTextureManager.Blit( source, destination, _bloomBlurMaterial, 1 );
	}
		
	private void Brightness( RenderTextureWrapper source, RenderTextureWrapper destination )
	{
		// The threshold is copied into all four channels, so every channel is compared against the
		// same value.
		_brightnessMaterial.SetColor( "_threshold", new Color( _settings.blackThreshold, _settings.blackThreshold, _settings.blackThreshold, _settings.blackThreshold ) );
		_brightnessMaterial.SetVector( "_parameter", new Vector4( _settings.blackThreshold, _settings.intensity, 0.0f, 0.0f ) );
		RenderTextureManager.Blit( source, destination, _brightnessMaterial, 0 );
	}

	public override void DoPass( PostProcessConfiguration config, RenderTextureWrapper source, RenderTextureWrapper sourceDepth, int passIdx )
	{
		switch( passIdx )
		{
			// The order matters: each pass reads the texture written by the one before it.
			case 0: Brightness( source, _brightnessTexture ); break;
			case 1: HorizontalBloomBlur( _brightnessTexture, _horizontalBloomTexture ); break;
			case 2: VerticalBloomBlur( _horizontalBloomTexture, _verticalBloomTexture ); break;
		}
	}

	public override void Tick( PostProcessConfiguration config )
	{
		// A null configuration clears the settings. Otherwise the previous settings object is
		// handed over to be reused or replaced.
		_settings = ( config == null ) ?
		            null
		            : config.CreateOrReplaceEffectSetting<BloomPostEffectSettings>(_settings);
		RealizeTargets();
	}

	public override void PatchCompose(PostProcessConfiguration config, Material composeMaterial)
	{
		_verticalBloomTexture.ApplyToMaterial(composeMaterial, BLOOM_TD_PARAM_NAME, BLOOM_COLOR_PARAM_NAME);
		
		// With no settings the blend weight is 0, so bloom adds nothing to the composed image.
		composeMaterial.SetFloat(BLOOM_BLEND_PARAM_NAME, _settings == null ? 0: _settings.intensity);	
	}
}
