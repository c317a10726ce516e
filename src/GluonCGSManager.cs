/*
 * Builds, queues and routes messages to the custom game server. CGSMessage carries a type, an op,
 * a Hashtable of parameters, an error code and a CGSCallback, plus a static Order counter shared
 * by all messages. GluonCGSManager has one public method per request, covering guild, gacha,
 * nickname and mail. It keeps a static LinkedList queue and a static sending flag, and maps
 * notification op strings to callbacks. Incoming traffic enters through receiveNotification and
 * receiveMessage, and popups cover waiting, connection errors and low funds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CGSMessage
{
    /// <summary>
    /// Static, so one counter is shared by every CGSMessage; the initializer runs once, when the
    /// type is first initialized, not once per instance.
    /// </summary>
    private static int Order = 0;
    private string _type;
    private string _op;
    private Hashtable _table;
    private GluonCGSManager.CGSError _error;
    public CGSCallback _callback;
    private string _order;
    public bool _isBlock;

    /// <summary>
    /// Takes the two enums below, so only the listed types and ops can be expressed through this
    /// constructor.
    /// </summary>
    public CGSMessage(GluonCGSManager.CGSMessageType type, GluonCGSManager.CGSMessageOP op, CGSCallback callback)
    {
    }

    public CGSMessage(zenmetor.Gluon.CustomGameServerNotification n)
    {
    }

    public void decode(string input)
    {
    }

    /// <summary>
    /// The value is typed object, so a value type passed in is boxed.
    /// </summary>
    public void addParam(string key, object value)
    {
    }
}

public class GluonCGSManager
{
    /// <summary>
    /// Values are numbered from 0 in declaration order, so adding a member anywhere but the end
    /// changes every later number.
    /// </summary>
    public enum CGSMessageType
    {
        //Get guild, Create guild, join guild, respone_join_guild_request, change_guild_role, fire_member, leave_guild, guild_donate
        //get_join_guild_request, guild_invite, response_guild_invite, guild_salary, guild_pray
        guild,

        battle,

        change_nickname,

        gacha,

        //查看是否有礼物
        mail_server
    }

    /// <summary>
    /// The region markers do not affect numbering: values run on from get_guild = 0 through
    /// cheat_clear_gift to setup_guild, so an insertion shifts every later value.
    /// </summary>
    public enum CGSMessageOP
    {
        get_guild,
        create_guild,
        search_guild,
        join_guild,
        respone_join_guild_request,
        change_guild_role,
        fire_member,
        leave_guild,
        guild_donate,
        get_join_guild_request,
        guild_invite,
        response_guild_invite,
        guild_salary,
        guild_pray,
        guild_lb,
        guild_random,
        guild_message,
        change_nickname,
        gacha,

        receive_gift,
        receive_mail,

        #region cheat
        cheat_clear_gift,
        #endregion
        
        accept_application,
        reject_application,
        setup_guild
    }

    /// <summary>
    /// E_NONE_CGSE is 0, which is also the default for an unassigned CGSError field such as
    /// CGSMessage._error.
    /// </summary>
    public enum CGSError
    {
        E_NONE_CGSE,
        //消息队列中没有数据
        E_NOT_HAS_VALUE_CGSE,
        //服务器返回数据的格式不正确
        E_SERVER_FORMAT_WRONG_CGSE
    }

    private bool _isHC;
    private string _panelName;

    private GameObject _waitingPopup;

    private string _battleToken;

    /// <summary>
    /// Static, so every GluonCGSManager instance shares this one queue.
    /// </summary>
    private static LinkedList<CGSMessage> _queue;

    private static bool _isSending;

    /// <summary>
    /// A Dictionary holds one value per key, so at most one callback can be stored per op string.
    /// </summary>
    private static Dictionary<string, CGSCallback> _notificationCallback;

    private static GluonCGSManager _instance = null;

    /// <summary>
    /// Write-only, with no getter, so outside code can set the token but never read it back.
    /// </summary>
    public string BattleToken
    {
        set
        {
        }
    }

    private void OnDestroy()
    {
    }

    public void addNotificationCallback(string op, CGSCallback callback)
    {
    }

    public void removeNotificationCallback(string op)
    {
    }

    #region guild
    /**
     * Socal Guild
     */
    public void setGuildMessage(string name, string type, string message, CGSCallback callback)
    {
    }

    public void getRandomGuild(string type, int min, int max, int size, CGSCallback callback)
    {
    }

    public void guildLeaderboard(int min, int max, CGSCallback callback)
    {
    }

    public void guildPray(CGSCallback callback)
    {
    }
    #endregion

    #region guild
    /**
     * Guild
     */
    public void createGuild(string name, string type, int size, bool isOpen, CGSCallback callback)
    {
    }

    public void getMyGuild(string type, CGSCallback callback)
    {
    }

    public void searchGuild(string name, string type, int pageSize, int page, CGSCallback callback)
    {
    }

    public void responseJoinGuildRequest(string name, string type, string player, string ownerID, bool isApprove, string requestId, List<string> tags, int maxSize, CGSCallback callback)
    {
    }

    public void changeMemberRank(string player, string guild, string type, bool isUp, CGSCallback callback)
    {
    }

    public void fireMember(string player, string guild, string type, CGSCallback callback)
    {
    }

    public void changeGuildSettings(string newGSReq, string newType, CGSCallback callback)
    {
    }

    public void leaveGuild(CGSCallback callback)
    {
    }

    public void getJoinGuildRequest(string type, string owner, CGSCallback callback)
    {
    }

    public void guildInvite(string player, string name, CGSCallback callback)
    {
    }

    public void responseGuildInvite(string name, string type, string inviteId, string inviterPlayerId, bool isAccept, CGSCallback callback)
    {
    }

    public void responceToGuildApplication( string inviteId, bool isAccept, CGSCallback callback)
    {
    }

    public void guildSalary(string name, string type, CGSCallback callback)
    {
    }
    #endregion

    #region cheat
    public void getMailAttachment(string mid, CGSCallback callback)
    {
    }

    public void refreshGiftMail()
    {
    }

    public void clearGiftMail()
    {
    }
    #endregion

    public void popupConnectError()
    {
    }

    public void popupNotEnoughMoney(bool isHC, string panelName)
    {
    }

    private void notEnoughMoneyCallBack(ID_BUTTON bid)
    {
    }

    public void popupWaiting()
    {
    }

    public void closeWaiting()
    {
    }

    /// <summary>
    /// Unlike the guild requests, the callback comes first here, followed by count, money type and
    /// id.
    /// </summary>
    public void gacha(CGSCallback callback, int count, int moneyType, string id)
    {
    }

    /// <summary>
    /// Also takes the callback first, then the new name.
    /// </summary>
    public void changeNickName(CGSCallback callback, string name)
    {
    }

    private void send(CGSMessage msg)
    {
    }

    private void send()
    {
    }

    private void blockSend()
    {
    }

    public void receiveNotification(zenmetor.Gluon.CustomGameServerNotification n)
    {
    }

    private void receiveMessage(zenmetor.Gluon.Game.CustomGameServerMessageMessage msg)
    {
    }
}
