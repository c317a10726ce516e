using UnityEngine;

public partial class RenderTextureWrapper
{
	private RenderTexture _texture;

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
		if (_texture != null && _texture.width == width && _texture.height == height && _texture.format == format)
		{
			return;
		}
		if (_texture != null)
		{
			_texture.Release();
		}
		RenderTextureManager.CreateRenderTexture(out _texture, "realized", width, height, format, depthBits, filterMode);
		RenderTextureBaseImpl impl = new SingleRenderTextureImpl(_texture);
		Init(ref impl);
	}

	public void drawTo(RenderTextureWrapper destination)
	{
		ApplyToGlobal(PostProcessManager.SCREEN_TEXURE_PARAM_NAME, PostProcessManager.SCREEN_TEXURE_PARAM_NAME + "_ST");
		destination.SetAsDestination();
		RenderTextureManager.DrawScreenQuad();
	}
}
