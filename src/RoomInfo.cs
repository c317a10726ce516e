/*
 * RoomInfo holds the lobby-facing state of a match. The name, player limit, open, visible and
 * auto-cleanup values sit in protected fields so that Room can expose them, and custom properties
 * sit in a private hashtable. Before anything assigns them, the limit is 0 and the open, visible
 * and auto-cleanup flags are true.
 */
using ExitGames.Client.Photon;
using UnityEngine;


/// <summary>
/// A simplified room with properties "outside of the game" (a lobby).
/// </summary>
/// <remarks>
/// Lets you review the name of a room, it's player count and a few other aspects of a room before you join it.
/// </remarks>
public class RoomInfo
{
    /// <summary>
    /// This field is private, so Room cannot reach it directly, and it starts as an empty Hashtable
    /// rather than null.
    /// </summary>
    private Hashtable customPropertiesField = new Hashtable();

    /// <summary>Backing field for property.</summary>
    protected byte maxPlayersField = 0;

    /// <summary>Backing field for property.</summary>
    protected bool openField = true;

    /// <summary>Backing field for property.</summary>
    protected bool visibleField = true;

    /// <summary>Backing field for property.</summary>
    protected bool autoCleanUpField = true;

    /// <summary>Backing field for property.</summary>
    protected string nameField;

    /// <summary>internal use only (now)</summary>
    protected internal RoomInfo(string roomName, Hashtable properties)
    {
    }

    /// <summary>Removed is only available in a RoomInfo of a room cached in the client.</summary>
    public bool removedFromList { get; internal set; }

    /// <summary>
    /// The setter is private, so only RoomInfo code can change the count, which starts at 0.
    /// </summary>
    public int playerCount
    {
        get;
        private set;
    }

    public bool autoCleanUp
    {
        get { return autoCleanUpField; }
    }

    public bool isLocalClientInside { get; set; }

    protected internal void CacheProperties(Hashtable propertiesToCache)
    {
    }
}
