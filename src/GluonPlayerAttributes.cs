/*
 * Gathers the string keys for player attributes and stored settings, so every reader and writer
 * spells them the same way. The constant's value reaches storage, not its name, and several values
 * differ from their names. Renaming a constant changes nothing that is stored, while editing a
 * value moves data to a new key. GluonManager writes the LATEST_CHAR_CLASS text as a literal, and
 * EW3DownloadManager reads PlayerPrefs under USER_NAME.
 */
using UnityEngine;

public class GluonPlayerAttributes {

	/// <summary>
	/// Static rather than const, so it can be assigned at run time. It is null until then, and
	/// CheckZenmetorOnConfig uses its current value as a PlayerPrefs key.
	/// </summary>
	public static string  USER_NAME														= null;
	
	
	public const string LATEST_CHAR_CLASS												= "latest_character";
	public const string LEVEL															= "level";
	/// <summary>
	/// Stored as version.
	/// </summary>
	public const string BINARY_VERSION													= "version";
	public const string SAVE_VERSION													= "save_version";
	public const string CHAT_ROOM_NAME													= "roomName";
	public const string PROPERTY														= "property";
	public const string ACCOUNT_SHARED													= "account_shared";
	public const string GUILD_CONTRIBUTE												= "guild_contribute";
	/// <summary>
	/// Stored as guild_name, although the constant's name ends in ID.
	/// </summary>
	public const string GUILD_CONTRIBUTE_ID												= "guild_name";
	public const string ROLE_CURRENT													= "role_current";
	public const string DEVICE_TOKEN													= "device_token";
	public const string PLANTFORM														= "plantform";
	public const string LANGUAGE														= "language";
	public const string LANGUAGE_SYSTEM													= "language_system";

	/// <summary>
	/// The stored text is bundle_pregress. Changing it would stop finding values saved under the
	/// current text, and the same holds for plantform, block_infor and hackflag2.
	/// </summary>
	public const string BUNDLE_PROGRESS													= "bundle_pregress";
	
	public const string CHEAT_FLAG														= "cheat_flag";
	public const string JB_FLAG														    = "jb_flag";
	public const string HACK_FLAG														= "hackflag2";
	
	public const string TIMEZONE														= "timezone";
	public const string MAGE_UNLOCK														= "mage_unlock";
	
	public const string ACCOUNT_SERVER 													= "account_server";

	public const string LAST_LOGIN_TIME													= "loginTime";
	
	public const string FRIEND_LIST														= "FriendList";
	public const string BAGSIZE															= "bagsize";
	/// <summary>
	/// Stored as cheat_history.
	/// </summary>
	public const string HACK_HISTORY													= "cheat_history";
	
	public const string BLOCK_INFO														= "block_infor";
	
	public const string HC_CURRENT														= "hc_current";
	
	public const string TOKEN															= "token";
	public const string GACHA															= "gacha_info";
	
	public const string GEAR_SCORE 														= "gearscore";
	
	//for pvp 
	public const string TOURNAMENT_VP													= "tournament_vp";
	public const string MMR																= "mmr";
	public const string PVP_LP															= "pvp_lp";
	
	/// <summary>
	/// Each class has the same ten keys in the same order, prefixed mage_, warrior_ or monk_, so a
	/// new per-class field needs an entry in all three blocks.
	/// </summary>
	public const string MAGE_BASIC														= "mage_basic";
	public const string MAGE_INVENTORY													= "mage_inventory";
	public const string MAGE_QUEST_HISTORY												= "mage_quest_history";
	public const string MAGE_QUEST_PROGRESS												= "mage_quest_progress";
	public const string MAGE_SKILL														= "mage_skill";
	public const string MAGE_EQUIPMENT													= "mage_equipment";
	public const string MAGE_SC_CURRENT													= "mage_sc_current";
	public const string MAGE_XP															= "mage_xp";
	public const string MAGE_TOKEN														= "mage_token";
	public const string MAGE_TOWER														= "mage_tower";
	
	public const string WARRIOR_BASIC													= "warrior_basic";
	public const string WARRIOR_INVENTORY												= "warrior_inventory";
	public const string WARRIOR_QUEST_HISTORY											= "warrior_quest_history";
	public const string WARRIOR_QUEST_PROGRESS											= "warrior_quest_progress";
	public const string WARRIOR_SKILL													= "warrior_skill";
	public const string WARRIOR_EQUIPMENT												= "warrior_equipment";
	public const string WARRIOR_SC_CURRENT												= "warrior_sc_current";
	public const string WARRIOR_XP														= "warrior_xp";
	public const string WARRIOR_TOKEN													= "warrior_token";
	public const string WARRIOR_TOWER													= "warrior_tower";
	
	public const string MONK_BASIC														= "monk_basic";
	public const string MONK_INVENTORY													= "monk_inventory";
	public const string MONK_QUEST_HISTORY												= "monk_quest_history";
	public const string MONK_QUEST_PROGRESS												= "monk_quest_progress";
	public const string MONK_SKILL														= "monk_skill";
	public const string MONK_EQUIPMENT													= "monk_equipment";
	public const string MONK_SC_CURRENT													= "monk_sc_current";
	public const string MONK_XP															= "monk_xp";
	public const string MONK_TOKEN														= "monk_token";
	public const string MONK_TOWER														= "monk_tower";
	
}
