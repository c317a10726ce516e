public partial class DepthOfFieldPostEffect
{
	public override int PassCount
	{
		get { return PASS_COUNT; }
	}

	// The blur targets are half the screen's size
	private void RealizeTargets()
	{
		_halfSizeTexture = HalfScreenTarget( _halfSizeTexture );
		_verticalBlurTexture = HalfScreenTarget( _verticalBlurTexture );
		_horizontalBlurTexture = HalfScreenTarget( _horizontalBlurTexture );
	}
}
