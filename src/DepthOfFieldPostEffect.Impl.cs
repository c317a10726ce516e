using UnityEngine;

public partial class DepthOfFieldPostEffect
{
	public override int PassCount
	{
		get { return PASS_COUNT; }
	}

	// The blur targets are half the screen's size
	private void RealizeTargets()
	{
		if( _halfSizeTexture == null )
		{
			_halfSizeTexture = new RenderTextureWrapper();
			_verticalBlurTexture = new RenderTextureWrapper();
			_horizontalBlurTexture = new RenderTextureWrapper();
		}
		_halfSizeTexture.realize( Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false );
		_verticalBlurTexture.realize( Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false );
		_horizontalBlurTexture.realize( Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false );
	}
}
