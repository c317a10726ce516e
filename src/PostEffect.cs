/*
 * Defines the texture requirement record and the post-effect base class. The base class's
 * lifecycle hooks do nothing until a subclass overrides them, and AdjustVisibility calls Show or
 * Hide only when visibility actually changes.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// Size, pass index, final flag and format of a texture an effect pass needs.
/// </summary>
public class PostEffectTextureRequirement
{
	public int                     SizeX;
	public int                     SizeY; 
	public int                     PassIndex;
	public bool                    IsFinal;
	public RenderTextureFormat EffectTextureFormat;
	
	public PostEffectTextureRequirement( int sizeX, int sizeY, int passIndex, bool isFinal, RenderTextureFormat format )
	{
		SizeX = sizeX;
		SizeY = sizeY; 
		PassIndex = passIndex;
		IsFinal = isFinal;
		EffectTextureFormat = format;
	}
}

public partial class PostEffect
{
	bool _visible = false;

	public PostEffect()
	{
	}

	public virtual void PatchCompose( PostProcessConfiguration config, Material composeMaterial )
	{
	}

	public virtual void Init()
	{
	}

	public virtual void Destroy()
	{
	}
    
	public virtual void DoPass( PostProcessConfiguration config, RenderTextureWrapper source, RenderTextureWrapper sourceDepth, int passIdx )
	{
	}
	
	public virtual void Show()
	{
	}

	public virtual void Hide()
	{
	}

	protected void AdjustVisibility( bool show )
	{
		// Repeated calls with the same value are ignored.
		if( _visible == show )
			return;
		
		// The flag is set before Show or Hide runs. Subclass Show and Hide call AdjustVisibility
		// again, and that re-entry stops here instead of recursing.
		_visible = show;
		
		if( show ) Show();
		else Hide();
	}

	public virtual void Tick(PostProcessConfiguration config)
	{
	}

	public virtual void PushAllocatedTextures( List<UberCellRenderTextureImpl> allocatedTextures )
	{
	}
}
