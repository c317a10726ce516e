public partial class BloomPostEffect
{
	public override int PassCount
	{
		get { return PASS_COUNT; }
	}
}
