/*
 * Adds a Unity texture to the wrapper. Init binds an impl and a texture together, Width and Height
 * come from the impl, realize makes or remakes the texture at a given size and format, and drawTo
 * draws this wrapper onto a destination as the screen texture.
 */
using UnityEngine;

public partial class RenderTextureWrapper
{
	private RenderTexture _texture;

	// A wrapper whose texture realize makes
	public RenderTextureWrapper()
		: this( new PostEffectTextureRequirement( 0, 0, 0, false, RenderTextureFormat.ARGB32 ) )
	{
	}

	public void Init(ref RenderTextureBaseImpl impl, RenderTexture texture)
	{
		Init(ref impl);
		_texture = texture;
	}

	public int Width()
	{
		return _impl.Width();
	}

	public int Height()
	{
		return _impl.Height();
	}

	public RenderTexture GetUnityTexture()
	{
		return _texture;
	}

	public void realize(int width, int height, int depthBits, RenderTextureFormat format, FilterMode filterMode, int antiAliasing, bool randomWrite)
	{
		// An existing texture with matching size and format is kept, e.g. two 667 by 375 ARGB32
		// calls create it once; depth, filter and the other arguments are not compared.
		if (_texture != null && _texture.IsCreated() && _texture.width == width && _texture.height == height && _texture.format == format)
		{
			return;
		}
		if (_texture != null)
		{
			_texture.Release();
		}
		RenderTextureManager.CreateRenderTexture(out _texture, "realized", width, height, format, depthBits, filterMode);
		RenderTextureBaseImpl impl = new SingleRenderTextureImpl(_texture);
		Init(ref impl, _texture);
	}

	public void drawTo(RenderTextureWrapper destination)
	{
		ApplyToGlobal(PostProcessManager.SCREEN_TEXTURE_PARAM_NAME, PostProcessManager.SCREEN_TEXTURE_PARAM_NAME + "_ST");
		destination.SetAsDestination();
		RenderTextureManager.DrawScreenQuad();
	}
}
