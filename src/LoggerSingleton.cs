/*
 * A log channel per class: a class declares its channel by deriving from LoggerSingleton with itself
 * as the type argument, and writes to the engine's log under the channel's name.
 */
public class LoggerSingleton<T> where T : LoggerSingleton<T>
{
	static readonly string channel = typeof(T).FullName.Replace('+', '.');

	public static void Log(string message)
	{
		UnityEngine.Debug.Log("[" + channel + "] " + message);
	}

	public static void Error(string message)
	{
		UnityEngine.Debug.LogError("[" + channel + "] " + message);
	}
}
