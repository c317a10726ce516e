/*
 * Room adds name, player limit, open and visible properties to the lobby view of a match. Each
 * getter reads a protected backing field that RoomInfo owns.
 */
using ExitGames.Client.Photon;


public class Room : RoomInfo
{
	private Room(string roomName, Hashtable properties, bool isOffline) : base(roomName, properties)
	{
	}

	/// <summary>The name of a room. Unique identifier (per Loadbalancing group) for a room/match.</summary>
	public new string name
	{
		internal set {}
		get
		{
			return this.nameField;
		}
	}

	public new int maxPlayers
	{
		set {}
		get
		{
			// maxPlayersField is a byte in RoomInfo, so this getter widens it to int and only ever
			// returns 0 to 255.
			return this.maxPlayersField;
		}
	}

	public new bool open
	{
		set {}
		get
		{
			return this.openField;
		}
	}

	public new bool visible
	{
		set {}
		get
		{
			return this.visibleField;
		}
	}

	/// <summary>Defines which properties (by name) are forwarded to the lobby for use in matchmaking.</summary>
	public string[] propertiesListedInLobby { get;  private set; }

	public void SetCustomProperties(Hashtable propertiesToSet)
	{
	}

	public void SetPropertiesListedInLobby(string[] propsListedInLobby)
	{
	}
}
