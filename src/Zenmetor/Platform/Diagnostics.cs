namespace zenmetor.Platform.Diagnostics
{
	/// <summary>
	/// Named event counters.
	/// </summary>
	public static class Diagnostics
	{
		public static void Counter(string name)
		{
		}
	}
}
