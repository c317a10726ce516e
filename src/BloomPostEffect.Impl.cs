public partial class BloomPostEffect
{
	public override int PassCount
	{
		get { return PASS_COUNT; }
	}

	// The bloom targets are half the screen's size
	private void RealizeTargets()
	{
		_brightnessTexture = HalfScreenTarget( _brightnessTexture );
		_horizontalBloomTexture = HalfScreenTarget( _horizontalBloomTexture );
		_verticalBloomTexture = HalfScreenTarget( _verticalBloomTexture );
	}
}
