/*
 * Returns the wrapped render texture's color and depth buffers, plus the stored width and height
 * values.
 */
using UnityEngine;

public partial class SingleRenderTextureImpl
{
	public override RenderBuffer ColorBuffer()
	{
		return _renderTexture.colorBuffer;
	}

	public override RenderBuffer DepthBuffer()
	{
		return _renderTexture.depthBuffer;
	}

	public override int Width()
	{
		return _width;
	}

	public override int Height()
	{
		return _height;
	}
}
