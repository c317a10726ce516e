/*
 * Groups static hooks (delegates and values in Overrides) together with thin PlayerPrefs wrappers.
 * DeleteKey and SetString pass straight through to UnityEngine.PlayerPrefs.
 */
using CoreLib;


namespace BriroRex.UnityMocks
{
	/// <summary>
	/// Static fields that callers can assign; nothing shown here reads them.
	/// </summary>
	public class Overrides
	{
		public static PlayerPrefsHasKeyDelegate playerPrefsHasKey;
		public static PlayerPrefsDeleteKeyDelegate playerPrefsDeleteKey;
		public static PlayerPrefsSaveDelegate playerPrefsSave;
		public static PlayerPrefsSetStringDelegate playerPrefsSetString;
		public static PlayerPrefsGetStringDelegate playerPrefsGetString;
		public static PlayerPrefsGetStringWithDefaultDelegate playerPrefsGetStringWithDefault;
		public static MathfPowDelegate mathfPow;
		public static WWWEscapeUrlDelegate wwwEscapeUrl;
		public static string deviceUniqueIdentifier;
		public static RuntimePlatform platform;
	}
	
	public class PlayerPrefs
	{
		public static void DeleteKey(string key)
		{
			UnityEngine.PlayerPrefs.DeleteKey(key);
		}
		
		/// <summary>
		/// Does not call UnityEngine.PlayerPrefs.Save, so writes reach disk only when Unity saves
		/// them on its own.
		/// </summary>
		public static void Save()
		{
			
		}
		
		public static void SetString(string key, string value)
		{
			UnityEngine.PlayerPrefs.SetString(key, value);
		}
	}
	
	public class SystemInfo
	{
	}
	
	public class Application
	{
	}
}
