/*
 * The game manager: the game's log and the player's character data.
 */
using UnityEngine;

public class EarthWarManager : MonoBehaviour
{
	public static EarthWarManager Instance;

	public static bool IsQuitGame;

	public MageData _mageData = new MageData();

	/// <summary>
	/// Each Awake replaces Instance, so the newest manager wins, and DontDestroyOnLoad keeps it
	/// alive across scene loads.
	/// </summary>
	void Awake()
	{
		Instance = this;
		DontDestroyOnLoad(this);
	}

	public static void LogDebug(object message)
	{
		Debug.Log(message);
	}

	public static void LogWarning(object message)
	{
		Debug.LogWarning(message);
	}

	public static void LogError(object message)
	{
		Debug.LogError(message);
	}

	/// <summary>
	/// Destroys the whole GameObject, not only this component, and clears Instance; when no
	/// instance exists it does nothing.
	/// </summary>
	public static void C_Destroy()
	{
		if (Instance != null)
		{
			Destroy(Instance.gameObject);
			Instance = null;
		}
	}

	public class MageData
	{
		public Entry[] data = new Entry[0];

		public class Entry
		{
			public EnumRole type;
		}
	}
}
