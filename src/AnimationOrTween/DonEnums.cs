/*
 * Declares the game's shared enumerations: level regions, multiplayer room, server, sync and
 * matchmaking settings, leaderboards, quests, ad sizes, popup kinds, equipment slots and store
 * categories, plus tween options in the AnimationOrTween namespace. It holds no logic or state.
 * Other code passes these values around, so the integer a member gets from its position is what it
 * actually carries. Several enums end with a Count, max or MAX member whose value equals the
 * number of members declared before it. Two small callback interfaces and two delegates complete
 * the set.
 */
using System;
using System.Reflection;

using ExitGames.Client.Photon ;
using Text = System.Text;


/// <summary>
/// Members take 0 to 3 in declaration order, so Rome is what an unassigned field reads as.
/// </summary>
public enum LevelRegion
{
	Rome,
	Crete,
	Olympus,
	BeastSlayer	
}

[Obfuscation(Feature = "renaming", Exclude = false)]
public enum PHOTON_ROOM_PROPERTYS
{
    /// <summary>
    /// Numbering runs on implicitly from NAME = 0, so C5 is 3 and C6 is 4, not the digit in their
    /// names. Inserting a member here shifts every later value.
    /// </summary>
    NAME = 0,
    C0,
    C1,
    C5,
    C6
}

[Obfuscation(Feature = "renaming", Exclude = false)]
public enum PHOTON_SERVER_LIST
{
    /// <summary>
    /// Asia is 0 and PhotonTest is 4, so Count evaluates to 5. That equals the number of servers
    /// only while new entries are added above Count.
    /// </summary>
    Asia = 0,
    Europe,
    US,
    Beijing,
    PhotonTest,
    Count,
}

[Obfuscation(Feature = "renaming", Exclude = false)]
public enum PlayerColorTypes
{
    Red = 0,
    Blue,
    Green,
    Yellow,

    /// <summary>
    /// Count evaluates to 4, one past Yellow at 3. It matches the colour count only if new colours
    /// go before it.
    /// </summary>
    Count
}

public enum TournamentTypes
{
    Normal,
    PvP,
}

public enum LeaderboardTypes
{
	/// <summary>
	/// PlayerGS is 0 and PvpHallOfFameGuild is 15, so Count at the end evaluates to 16. Reordering
	/// members changes which integer names which board.
	/// </summary>
	PlayerGS,
    PlayerVP,
    PlayerTournament,
    GuildGS,
    GuildVP,
    GuildTournament,
    HallOfFamePlayer,
    HallOfFameGuild,
    PlayerRankInSurvivalMode,
    PvpPlayerTournamentMmr,
    PvpPlayerTournamentAp,
    PvpPlayerAp,
    PvpGuildTournamentAp,
    PvpGuildAp,
    PvpHallOfFamePlayer,
    PvpHallOfFameGuild,

    Count
}

public enum QuestCycleType
{
	once,
	daily,
	weekly
}

public enum QuestStatus
{
	/// <summary>
	/// Statuses are numbered 0 to 4 in this order, so a field never assigned reads as inactive.
	/// </summary>
	inactive,
	active,
	inprogress,
	completed,
	closed
}

public enum QuestTargetType
{
	/// <summary>
	/// max evaluates to 12, one past survival_wave_any at 11. It tracks the number of targets only
	/// while new ones are inserted above it.
	/// </summary>
	complete_level,
	kill_monster,
	find_loot,
	level_up,
	evolution_up,
	fusion_up,
	purchase_item,
	facebook_login,
	join_guild,
	add_friend,
	survival_wave_clear,
	survival_wave_any,
    
    max
}

public enum QuestType
{
	main,
	side
}

public enum TapjoyViewType
{
    OFFERWALL,
    FULL_SCREEN_AD,
    DAILY_REWARD_AD,
    VIDEO_AD,
}

public enum TapjoyDisplayAdSize
{
    /// <summary>
    /// The Description text, such as 320x50, differs from the member name. ToString returns
    /// SIZE_320X50, so getting the size text means reading the DescriptionAttribute through
    /// reflection.
    /// </summary>
    [System.ComponentModel.Description("320x50")]
        SIZE_320X50,
    [System.ComponentModel.Description("640x100")]
        SIZE_640X100,
    [System.ComponentModel.Description("768x90")]
        SIZE_768X90
}

// Define Lobby property enum
public enum LobbyType : byte
{   
    /// <summary>
    /// Default starts at 1 and SqlLobby follows at 2, so no member has the value 0 that
    /// default(LobbyType) produces. Both values fit the byte base type.
    /// </summary>
    Default = 1,
    SqlLobby
}


// Enums

[Obfuscation(Feature = "renaming", Exclude = false)]
public enum PhotonLogLevel {
    ErrorsOnly,
    Informational,
    Full
}

/// <summary>Directs RPCs to a specific set of clients.</summary>
/// <remarks>
/// Taken as parameter by the RPC function "ExecuteInConnectedRooms".
/// Actors who join later on, will not get buffered "All" RPCs.
///
/// Note: RPCs are affected by the message order! If you Instantiate and some actors don't get this
/// if and miss an RPC, they don't instantiate the prefab either. If you filter the Instantiate
/// by punching only some actors, the others will have their Instantiate call ignored!
/// </remarks>
[Obfuscation(Feature = "renaming", Exclude = false)]
public enum PhotonTargets
{
    /// Sends the RPC to everyone else and executes it immediately on this client. Player who join later will not execute this RPC.
    All,

    /// Sends the RPC to everyone else. This client does not execute the RPC. Player who join later will not execute this RPC..
    Others,

    /// Sends the RPC to MasterClient only. Careful: the MasterClient might disconnect before it executed the RPC and that might cause dropped RPCs. Player who join later will not execute this RPC.
    MasterClient,

    /// Sends the RPC to everyone (including this client) through the server and buffers it for players joining later. 
    /// Used most often for network Instantiates. Do not use this for things you only want to send to new players.
    AllBuffered,

    /// Sends the RPC to everyone else (not this client) through the server and buffers it for players joining later (they will get it after joining).
    OthersBuffered,

    /// Sends the RPC to everyone (including this client) through the server but does not buffer it. Player who join later will not execute this RPC.
    AllViaServer,

    /// Sends the RPC to everyone (including this client) through the server and buffers it for players joining later (they will get it after joining).
    AllBufferedViaServer
}

public enum SaveValueType
{
	Invalid,
	Object,
	Array,
	String,
	Number,
	Bool
}

[Obfuscation(Feature = "renaming", Exclude = false)]
public enum ViewSynchronization
{
    /// <summary>
    /// Off is 0, so an unassigned setting reads as Off.
    /// </summary>
    Off,
    ReliableDeltaCompressed,
    Unreliable,
    UnreliableOnChange
}



[Obfuscation(Feature = "renaming", Exclude = false)]
public enum OnSerializeTransform
{
    /// <summary>
    /// These are sequential values, not bit flags: PositionAndRotation is 3 and All is 4. All
    /// therefore cannot be formed by combining the other members.
    /// </summary>
    OnlyPosition,
    OnlyRotation,
    OnlyScale,
    PositionAndRotation,
    All
}

[Obfuscation(Feature = "renaming", Exclude = false)]
public enum OnSerializeRigidBody
{
    /// <summary>
    /// As with the transform options, All is its own value, 2, rather than a combination of the two
    /// velocity members.
    /// </summary>
    OnlyVelocity,
    OnlyAngularVelocity,
    All,
}

/// <summary>
/// PE subserver address.
///
/// </summary>
[Obfuscation(Feature = "renaming", Exclude = false)]
public enum ServerConnection
{
	MasterServer,
	GameServer,
    NameServer
}



/// <summary>
/// The base type is byte and FillRoom is 0, so FillRoom is the mode an unset field holds.
/// </summary>
[Obfuscation(Feature = "renaming", Exclude = false)]
public enum MatchmakingMode : byte 
{
	/// <summary>Fills up rooms (oldest first) to get players together as fast as possible. Default.</summary>
	/// <remarks>Makes most sense with MaxPlayers and when players can't start the game themselves.</remarks>
	FillRoom,

	/// <summary>Distributes players across available rooms sequentially but takes filter into account. Without filter, rooms get players evenly distributed.</summary>
	SerialMatching,

	/// <summary>Joins a (0) random room that matches the filter. If filters do not match, this finds no room.</summary>
	/// <remarks>
	/// This will fail, when no rooms are available (in which case a new room should be created).
	/// When you don't want to create a room, try PhotonNetwork.JoinRandomRoom().
	/// </remarks>
	RandomMatching
}


/// <summary>
/// ポップアップの種類
/// </summary>
public enum MB_TYPE

{
    /// <summary>
    /// ポップアップなし
    /// </summary>
    MB_NULL			= 0x00000000,

    /// <summary>
    /// OKのみ
    /// </summary>
    MB_OK			= 0x00000001,

    /// <summary>
    /// OKとCancelボタン
    /// </summary>
    MB_OKCANCEL		= 0x00000004,

    /// <summary>
    /// YesとNoボタン
    /// </summary>
    MB_YESNO		= 0x00000008,

    /// <summary>
    /// リクエスト中ポップアップ
    /// </summary>
    MB_WAITING		= 0x00000010,

    /// <summary>
    /// OK, Cancel, 入力フィールド5個
    /// 入力された文字はYesコールバックのGLU_POPUP_SCROLLS_INPUT_KEY_KEYで指定したキーで取得できる
    /// </summary>
    MB_INPUT        = 0x00000020,

    /// <summary>
    /// 上下左右キーOK
    /// </summary>
    MB_FLOATING     = 0x00000040,

    /// <summary>
    /// This is a single bit, 0x80, one above MB_FLOATING at 0x40. Every nonzero popup kind occupies
    /// its own bit, and MB_NULL is zero.
    /// </summary>
    MB_WAITING_DELAY = 0x00000080,
}


[Obfuscation(Feature = "renaming", Exclude = false)]
public enum PvpEndReasons
{
    /// <summary>
    /// Time elapsed before the endpoint was reached
    /// </summary>
    TimeUp,

    /// <summary>
    /// A player has dropped
    /// </summary>
    PlayerDropped,

    /// <summary>
    /// KillCount reached
    /// </summary>
    KillReached
}

public enum TriggerActiveType
{
    TriggerActiveType_KillAll,
}

public enum TutorialAction
{
    Start = 0,
    Finish,
}

public enum StoreItemType {
    /// <summary>
    /// POTION is 0 and GACHA is 6, so MAX evaluates to 7, the number of store categories before it.
    /// </summary>
    POTION=0,
    TOKEN,
    GRID,
    HC,
    VANITY,
    PET,
    GACHA,
    MAX
}

public enum PART
{
	/// <summary>
	/// Slots run from helm = 0 to none = 17. Because none is last and not zero, an unset PART reads
	/// as helm, not none.
	/// </summary>
	helm = 0,
	shoulder,
	belt,
	armpiece,
	leggings,
	weapon,	
	necklace,
	ring,
	drug,
	element,
	gem,
	vanity,
	pet,
	drill,
	rune,
	medallion_damage,
	medallion_chance,
	none
}

namespace AnimationOrTween
{
/// <summary>
/// The values double as a sign: 1 for forward and -1 for reverse. Toggle is 0, which also makes it
/// the value of an unset field.
/// </summary>
public enum Direction
{
	/// <summary>
	/// Play the tween forward.
	/// </summary>

	Forward = 1,

	/// <summary>
	/// Play tween toggles between forward and reverse each time the tween is activated.
	/// Note that for this to work properly the tween's value must never be manually set.
	/// </summary>

	Toggle = 0,

	/// <summary>
	/// Play the tween in reverse.
	/// </summary>

	Reverse = -1,
}

public enum EnableCondition
{
	/// <summary>
	/// Do nothing after the reverse animation finishes.
	/// </summary>

	DoNothing = 0,

	/// <summary>
	/// Enable the game object before the animation runs.
	/// </summary>

	EnableThenPlay,
}

/// <summary>
/// The signs mirror Direction: -1 pairs with the reverse run, 1 with the forward run, and 0
/// disables nothing.
/// </summary>
public enum DisableCondition
{
	/// <summary>
	/// Disable after the reversal animation finishes.
	/// </summary>

	DisableAfterReverse = -1,

	/// <summary>
	/// Don't disable at all.
	/// </summary>

	DoNotDisable = 0,

	/// <summary>
	/// Disable after the forward animation finishes.
	/// </summary>

	DisableAfterForward = 1,
}

public enum Trigger
{
	/// <summary>
	/// On click event (uses the standard Unity OnClick flow).
	/// </summary>

	OnClick,
	
	/// <summary>
	/// Standard Unity Hover event.
	/// </summary>

	OnHover,

	/// <summary>
	/// Standard Unity Press event.
	/// </summary>

	OnPress,

	/// <summary>
	/// Activated based on the value of a Hover event: (true = activate, false = deactivate).
	/// </summary>

	OnHoverTrue,

	/// <summary>
	/// Activated based on the value of a Hover event: (true = deactivate, false = activate).
	/// </summary>

	OnHoverFalse,

	/// <summary>
	/// Activated based on the value of a Press event: (true = activate, false = deactivate).
	/// </summary>

	OnPressTrue,

	/// <summary>
	/// Activated based on the value of a Press event: (true = deactivate, false = activate).
	/// </summary>

	OnPressFalse,

	/// <summary>
	/// Activated based on the value of an Activated event: (true = activate, false = deactivate).
	/// Works just like the Toggle objects on UICheckbox.
	/// </summary>

	OnActivate,

	OnActivateTrue,

	/// <summary>
	/// Activated based on the value of an Activated event: (true = deactivate, false = activate).
	/// Works just like the Toggle objects on UICheckbox.
	/// </summary>

	OnActivateFalse,

	/// <summary>
	/// On Click event that works the same as the common OnClick but gets fired double the OnClick amount consecutively.
	/// Useful for super secret menus
	/// </summary>

	OnDoubleClick,

	/// <summary>
	/// Activated based on the value of a Selected event: (true = activate, false = deactivate).
	/// </summary>
	OnSelect,

	/// <summary>
	/// Activated based on the value of a Selected event: (true = activate, false = deactivate).
	/// </summary>
	OnSelectTrue,

	/// <summary>
	/// Activated based on the value of a Selected event: (true = deactivate, false = activate).
	/// </summary>
	OnSelectFalse,
}
}

/// <summary>
/// The integer id lets one implementer tell apart several timers reporting to it. passTime arrives
/// as a float.
/// </summary>
public interface TimerCallBack
{
	void onTimeUp(int id, float passTime);
}

/// <summary>
/// The chosen stage arrives only as an integer index.
/// </summary>
public interface StageSelectScreen
{
	void StageSelected(int index);
}

public delegate void NotifyEventHandler(object sender);
public delegate void OnProgressCallback (float step);
