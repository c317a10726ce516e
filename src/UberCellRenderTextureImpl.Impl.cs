/*
 * Every override here returns a constant: default render buffers, and 0 for both width and height.
 */
using UnityEngine;

public partial class UberCellRenderTextureImpl
{
	public override RenderBuffer ColorBuffer()
	{
		return default(RenderBuffer);
	}

	public override RenderBuffer DepthBuffer()
	{
		return default(RenderBuffer);
	}

	public override int Width()
	{
		return 0;
	}

	public override int Height()
	{
		return 0;
	}
}
