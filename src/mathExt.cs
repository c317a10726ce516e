public static class mathExt
{
	/// <summary>The next power of two at or above the value.</summary>
	public static int SnapToNextPowerOf2(int value)
	{
		int result = 1;
		while (result < value)
			result <<= 1;
		return result;
	}
}
