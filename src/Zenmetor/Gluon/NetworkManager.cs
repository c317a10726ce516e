namespace Zenmetor.Gluon
{
	/// <summary>
	/// Network settings of the edge connection and the listener for its log lines.
	/// </summary>
	public class NetworkManager
	{
		public static bool getSocketsUseIPV6Addresses = true;

		public static NetworkManager.LogListener edgeLogListener = new NetworkManager.LogListener();

		public class LogListener
		{
			public void LogDebug(string message)
			{
				UnityEngine.Debug.Log(message);
			}
		}
	}
}
