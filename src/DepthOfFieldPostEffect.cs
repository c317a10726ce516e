/*
 * Produces a depth-of-field layer in five passes, run by index. Passes 0 and 1 blur the source
 * horizontally into _halfSizeTexture and then vertically into _verticalBlurTexture. Pass 2 runs
 * the depth-of-field copy shader on the source with depth into _horizontalBlurTexture. Passes 3
 * and 4 blur that result horizontally back through _halfSizeTexture and vertically into
 * _horizontalBlurTexture. PatchCompose binds that texture unless visualize is on. Tick must run
 * first because it supplies _settings.
 */
using UnityEngine;


public partial class DepthOfFieldPostEffect : PostEffect
{
	const string DOF_COPY_SHADER = "Helios/Post Effect/Depth Of Field Copy";
	const string SEPARABLE_BLUR_SHADER = "Helios/Post Effect/Separable Gaussian Blur";
	/// <summary>
	/// Matches the five cases in DoPass.
	/// </summary>
	const int    PASS_COUNT = 5;

	private Material _dofMaterial;
	private Material _blurMaterial;
	
	private RenderTextureWrapper _halfSizeTexture;
	
	private RenderTextureWrapper _verticalBlurTexture;
	private RenderTextureWrapper _horizontalBlurTexture;

	private enum Visualize { Unknown, Disabled, Enabled }
	
	private Visualize _visualize;

	private bool _forceDisable = false;

	private DepthOfFieldPostEffectSettings _settings;

	private DepthOfFieldPostEffect()
	{
	}


	public override void Init()
	{
		// Needs both the copy shader and the blur shader; otherwise the effect hides and no
		// materials are made.
		if( !PostEffect.IsHeliosShaderSupported( DOF_COPY_SHADER ) ||
			!PostEffect.IsHeliosShaderSupported( SEPARABLE_BLUR_SHADER ) )
		{
			AdjustVisibility( false );
			return;
		}
		
		_dofMaterial = new Material( PostProcessMaterials.DepthOfCopyMaterial );
		_blurMaterial = new Material( PostProcessMaterials.SeparableGaussianBlurMaterial );
	}


	public override void Destroy()
	{
		Debug.Log("Destroy DepthOfFieldPostEffect");
		
		PostProcessMaterials.DestroyMaterialIfLoaded(_dofMaterial);
		PostProcessMaterials.DestroyMaterialIfLoaded(_blurMaterial);
	}


	public override void Show()
	{
		AdjustVisibility( true );
		
		// Dereferences _settings, so Tick with a configuration must have run before Show.
		_visualize = _settings.visualize ?
			Visualize.Enabled :
			Visualize.Disabled;
	}

	public override void Hide()
	{
		AdjustVisibility( false );
	}


	private void DepthOfFieldCopy( RenderTextureWrapper source, RenderTextureWrapper sourceDepth, RenderTextureWrapper destination )
	{
		// Without a depth texture the material keeps whatever depth binding it had before.
		if( sourceDepth != null )
			sourceDepth.ApplyToMaterial( _dofMaterial, PostProcessManager.DEPTH_TEXTURE_PARAM_NAME, PostProcessManager.DEPTH_TEXTURE_PARAM_NAME + "_ST" );
	
		// Packs near plane, focus distance and far plane into x, y and z of one vector.
		_dofMaterial.SetVector( "_focus", new Vector4( _settings.nearPlane, _settings.focusDistance, _settings.farPlane, 0.0f ) );
		// Shader pass 0 is used when visualizing, pass 1 otherwise.
		RenderTextureManager.Blit( source, destination, _dofMaterial, _visualize == Visualize.Enabled ? 0 : 1 );
	}
		
	private void HorizontalBlur( RenderTextureWrapper source, RenderTextureWrapper destination )
	{
		_blurMaterial.SetVector( "_parameter", new Vector4( _settings.blurSpread / source.Width(), 0.0f, 0.0f, 0.0f ) );
		RenderTextureManager.Blit( source, destination, _blurMaterial, 0 );
	}
	
	private void VerticalBlur( RenderTextureWrapper source, RenderTextureWrapper destination )
	{
		_blurMaterial.SetVector( "_parameter", new Vector4( 0.0f, _settings.blurSpread / source.Height(), 0.0f, 0.0f ) );
		RenderTextureManager.Blit( source, destination, _blurMaterial, 1 );
	}

	public override void DoPass( PostProcessConfiguration config, RenderTextureWrapper source, RenderTextureWrapper sourceDepth, int passIdx )
	{
		switch( passIdx )
		{
		// _halfSizeTexture is scratch space: pass 1 must read it before pass 3 overwrites it.
		case 0: HorizontalBlur( source, _halfSizeTexture ); break;
		case 1: VerticalBlur( _halfSizeTexture, _verticalBlurTexture ); break;
		case 2: DepthOfFieldCopy( source, sourceDepth, _horizontalBlurTexture ); break;
		// Pass 4 writes into the same texture pass 3 read, which is fine because the reads finish
		// in pass 3.
		case 3: HorizontalBlur( _horizontalBlurTexture, _halfSizeTexture ); break;
		case 4: VerticalBlur( _halfSizeTexture, _horizontalBlurTexture ); break;
		}
	}

	public override void Tick( PostProcessConfiguration config )
	{
		_settings = ( config == null ) ?
		            null
		            : config.CreateOrReplaceEffectSetting<DepthOfFieldPostEffectSettings>(_settings);
		RealizeTargets();
	}

	public override void PatchCompose( PostProcessConfiguration config, Material composeMaterial )
	{
		// Recomputed on every compose, so changing visualize takes effect without calling Show.
		// Null settings count as disabled.
		_visualize = ( _settings != null && _settings.visualize ) ?
			Visualize.Enabled
			: Visualize.Disabled;
		
		// While visualizing, the depth-of-field texture is not bound, and the compose material
		// keeps its earlier binding.
		if( _visualize == Visualize.Disabled )
			_horizontalBlurTexture.ApplyToMaterial(composeMaterial, DOF_TD_PARAM_NAME, DOF_COLOR_PARAM_NAME);
	}
}
