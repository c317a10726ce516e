using UnityEngine;

public partial class BloomPostEffect
{
	public override int PassCount
	{
		get { return PASS_COUNT; }
	}

	// The bloom targets are half the screen's size
	private void RealizeTargets()
	{
		if( _brightnessTexture == null )
		{
			_brightnessTexture = new RenderTextureWrapper();
			_horizontalBloomTexture = new RenderTextureWrapper();
			_verticalBloomTexture = new RenderTextureWrapper();
		}
		_brightnessTexture.realize( Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false );
		_horizontalBloomTexture.realize( Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false );
		_verticalBloomTexture.realize( Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false );
	}
}
