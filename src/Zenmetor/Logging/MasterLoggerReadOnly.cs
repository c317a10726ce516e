namespace Zenmetor.Logging.Internal
{
	/// <summary>
	/// Whether the SDK's own log lines are written.
	/// </summary>
	public static class MasterLoggerReadOnly
	{
		public static bool IsEnabled = true;
	}
}
