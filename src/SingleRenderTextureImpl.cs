/*
 * Backend over one whole RenderTexture, bound by name and used as the render target.
 */
using UnityEngine;


public partial class SingleRenderTextureImpl : RenderTextureBaseImpl
{
	private RenderTexture _renderTexture;
	private int _width;
    private int _height;
    
	public SingleRenderTextureImpl( RenderTexture tex )
	{
		_renderTexture = tex; 
		_width = tex.width;
		_height= tex.height;
	}
    
	/// <summary>
	/// This constructor records only the size and leaves _renderTexture null.
	/// </summary>
	public SingleRenderTextureImpl( int width, int height )
	{
		_width = width;
		_height = height;
	}
    
	public override void ApplyToMaterial( Material mat, string paramName, string paramNameST )
	{
		// paramNameST is ignored; only the texture is set.
		mat.SetTexture( paramName, _renderTexture );
	}
    
	public override void ApplyToGlobal( string paramName, string paramNameST )
	{
		_renderTexture.SetGlobalShaderProperty( paramName );
	}
    
	public override void SetAsDestination()
	{
		Graphics.SetRenderTarget( _renderTexture );
	}
}
