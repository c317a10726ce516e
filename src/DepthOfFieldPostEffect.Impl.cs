public partial class DepthOfFieldPostEffect
{
	public override int PassCount
	{
		get { return PASS_COUNT; }
	}
}
