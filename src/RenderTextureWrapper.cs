/*
 * Handle that effects render into and sample from. It forwards binding and targeting to the
 * backend that Init attaches.
 */
using UnityEngine;



public partial class RenderTextureWrapper
{
	private PostEffectTextureRequirement _req;
	private RenderTextureBaseImpl _impl;
    
	public RenderTextureWrapper( PostEffectTextureRequirement req )
	{
		// Stores its own copy of the requirement, so later changes to req do not affect it.
		_req = new PostEffectTextureRequirement( req.SizeX, req.SizeY, req.PassIndex, req.IsFinal, req.EffectTextureFormat );
	}
    
	public void Init( ref RenderTextureBaseImpl impl )
	{
		// Must be called before any forwarding method; until then _impl is null.
		_impl = impl;
	}

	public void ApplyToMaterial( Material mat, string paramName, string paramNameST )
	{
		_impl.ApplyToMaterial(mat, paramName, paramNameST);
	}
	
	public void ApplyToGlobal( string paramName, string paramNameST )
	{
		_impl.ApplyToGlobal( paramName, paramNameST );
	}

	public void SetAsDestination()
	{
		_impl.SetAsDestination();
	}
}
