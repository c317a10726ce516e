/*
 * Runs the configured effects and composes the result. Init sums every effect's pass count, pushes
 * allocated textures and ticks the configuration. Execute runs each effect's passes in order, lets
 * each effect bind its outputs into the compose material, then blits source to destination with
 * compose pass 0. Update destroys the previous configuration's effects and reinitialises with the
 * new one.
 */
using UnityEngine;
using System;

public partial class PostProcessProgram
{
	private const string DEBUG_OUTPUT_SHADER = "Helios/Post Effect/Debug Output";

	private Material _composeMaterial;
	private Material _debugMaterial;

	private int _maxPassCount;
    
	private enum DebugAlpha { Unknown, Disabled, Enabled }
	private DebugAlpha _debugAlpha;

	public PostProcessProgram( Shader composeShader, PostProcessConfiguration conf )
	{
		// The compose material exists even when the debug shader is unavailable.
		_composeMaterial = new Material( composeShader );
		
		Shader debugShader = Shader.Find( DEBUG_OUTPUT_SHADER );
		// If the debug shader is missing or unsupported, Init is skipped, and no configuration is
		// set until Update is called.
		if( debugShader == null || !debugShader.isSupported )
			return;
		
		_debugMaterial = new Material( PostProcessMaterials.DebugMaterial );
		
		Init( conf );
	}

	public void Update( PostProcessConfiguration config )
	{
        // Frees the previous configuration's effects before switching to the new one.
        DestroyResources();
		Init( config );
	}

	private void Init( PostProcessConfiguration config )
	{
		// Assigned before the null check, so a null configuration also clears the stored one.
		_configuration = config;
		if( config == null )
		{
			Debug.LogWarning( "Can't init PostProcessProgram with null configuration." );
			return;
		}
        
		_maxPassCount = 0;
        
		foreach( PostEffect effect in config.PostEffects )
		{
			// Example: effects with 3 and 5 passes give 8.
			_maxPassCount += effect.PassCount;
		}
		
        PushAllocatedTextures();

        // NOTE: This should be happen once per Update() anyway
        config.Tick();
	}

	public void PlayEffect( Type effectType )
	{
	}
    
	public void StopEffect( Type effectType )
	{
	}

#region Debug Features

	private static void DebugColorOn()
	{
		
	}
    
	private static void DebugAlphaOn()
	{
	}
    
#endregion

#region Execution

	public void Execute( PostProcessConfiguration config, RenderTextureWrapper source, RenderTextureWrapper sourceDepth, RenderTextureWrapper destination )
	{
		foreach( PostEffect effect in config.PostEffects )
		{
			// All passes finish before compose, because PatchCompose binds textures those passes
			// wrote.
			for( int passIdx = 0; passIdx < effect.PassCount; ++passIdx )
			{
				effect.DoPass( config, source, sourceDepth, passIdx );
			}
		}
		
		if( _composeMaterial != null )
		{
			foreach( PostEffect effect in config.PostEffects )
			{
				effect.PatchCompose( config, _composeMaterial );
			}
			
			// Compose reads the original source plus the textures bound by PatchCompose.
			RenderTextureManager.Blit( source, destination, _composeMaterial, 0 );
		}
	}

	public void ExecuteDebug( PostProcessConfiguration config, RenderTextureWrapper source, RenderTextureWrapper sourceDepth, RenderTextureWrapper destination, bool debugAlpha )
	{
		if( debugAlpha )
			DebugAlphaOn();
		else
			DebugColorOn();
	}
#endregion

#region Resource Managment

	public void DestroyResources()
	{
		// Only effects of the stored configuration are destroyed; with none stored, nothing
		// happens.
		if( _configuration != null )
			_configuration.DestroyEffects();
	}
    
#endregion
}
