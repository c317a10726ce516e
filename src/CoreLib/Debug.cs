/*
 * The library's log: hands each line on to the engine's log.
 */
namespace CoreLib
{
	public static class Debug
	{
		public static void Log(object message)
		{
			UnityEngine.Debug.Log(message);
		}

		public static void LogWarning(object message)
		{
			UnityEngine.Debug.LogWarning(message);
		}
	}
}
