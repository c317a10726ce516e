/*
 * Logs the player in to the Gluon backend, then saves and loads player attributes. Login runs as a
 * step machine on _LoginStep: LoginGluon enables the component and sets LS_LOGIN_BEGIN. CheckLogin
 * then initialises the SDK, applies the static endpoint and logs in with the
 * SmartFoxNetworkHandler credentials, and OnLogin moves to the guild step that the next CheckLogin
 * acts on. OnAuthenticated sets LS_LOGIN_SUCCESS, which every save, check-save and attribute
 * download requires. Server responses advance the later guild and queue steps, and a disconnect
 * reinitialises the SDK.
 */
#define TEST
#define USE_CGS
using UnityEngine;

using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using System.Collections.Generic;
using System.Diagnostics;

using zenmetor.Gluon;
using zenmetor.Utils.ZenmetorSoft;
using hg4auth;
using ExitGames.Client.Photon;
using zenmetor.Gluon.Game;
using DeleteAllAttributesMessage = zenmetor.Telbeto.DeleteAllAttributesMessage;

public partial class GluonManager : MonoBehaviour 
{
	public const int MAX_NAME_LENGTH = 30;
	#region INNER_CLASSES

	class Logger : LoggerSingleton<Logger> { }
	
	#endregion	

	public delegate void OnGetServerTime();

	public bool _offlinePlay = false;

	public string _townRoomName;

	#region PRIVATE_MEMBER_VARIABLES

	/// <summary>
	/// Set in OnLogin and cleared in OnDisconnected.
	/// </summary>
	private bool _gluonConnected = false;

	/// <summary>
	/// Set by LoginGluon; InitGluon does nothing until it is true.
	/// </summary>
	private bool _gluonConnecting = false;

	/// <summary>
	/// Static, so CurEndPoint can be set before any instance exists. It is read only when
	/// CheckLogin handles LS_LOGIN_BEGIN, so it must be set before that step runs.
	/// </summary>
	private static Endpoint _endPoint = Endpoint.Default;
	
	public static Endpoint CurEndPoint { set { _endPoint = value; } }

	/// <summary>
	/// ChangeCharacterOP sends the int value of this role as curCharType.
	/// </summary>
	private EnumRole _selectedRole  = EnumRole.er_MAGE;

	public EnumRole SelectedRole { set { _selectedRole = value; } }

	public UIZenmetorOnLoginHandler _uiZenmetorOnHandler;
	private string _accountName;
	private string _password;

	public string AccountName { set { _accountName = value; } }

	public string Password { set { _password = value; } }

	private string _CGSBuildTag;						//CGS BuildTag ( different version -> different tag)
	private string _configVersion;						//gluon config version( will not be save in gluon server, will not effect miracle exp)
	public List<PlayerAttribute> _PlayerAttributes;		//Player attribute download from gluon-server 
	private bool _saving = false;
	private bool _attributesLoaded = false;
	
	private GLUON_STATUS_FLAGS _authenticateReason;
	private Mailbox _maibox;
	private FriendManager _friends;

	private static GluonManager _instance;
	private List<string> _emailLoginConflictAttributes;
	private int _selectedRoleID;
	private float _lastTimeSinceStartUp;
	private OnGetServerTime _onGetServerTime;

	#endregion
	public static bool _clearSaveData = false; 
	
	#region MONOBEHAVIOUR_METHODS

	void Awake()
	{
		DontDestroyOnLoad(this);	// persist through different game levels
	}

	/// <summary>
	/// Cleans the mailbox only if OnLogin has created one.
	/// </summary>
	void OnDestroy()
	{
		if(_maibox != null)
		_maibox.CleanMailbox();
	}
	
	private void DeleteAllAttributesCallback(DeleteAllAttributesMessage deleteAllAttributesMessage)
	{

	}

	/// <summary>
	/// Only LS_LOGIN_SUCCESS lets saves, check-saves and attribute downloads go through.
	/// </summary>
	public LOGIN_STEP _LoginStep = LOGIN_STEP.LS_LOGIN_NULL;

	/// <summary>
	/// Starts disabled, so Unity skips its per-frame callbacks until LoginGluon enables it.
	/// </summary>
	void Start ()
	{
		this.enabled = false;
	}
	
	/// <summary>
	/// Arms the step machine without sending anything; CheckLogin, directly or through Initialize,
	/// must run afterwards to start the SDK login.
	/// </summary>
	public void LoginGluon()
	{
		this.enabled = true;
		_gluonConnecting = true;
		_LoginStep = LOGIN_STEP.LS_LOGIN_BEGIN;
   	}

	/// <summary>
	/// The step moves to LS_GLUON_DOWNLOAD_GUILD_ID and the mailbox is built whatever the value of
	/// success. FriendManager takes the mailbox, so the mailbox must be created first.
	/// </summary>
	void OnLogin(bool success)
	{
		_LoginStep = LOGIN_STEP.LS_GLUON_DOWNLOAD_GUILD_ID;
		_gluonConnected = true;
		_maibox = new Mailbox();
		_maibox.SetMessageTypeHandler(MessageType.NOTIFICATION, NewMailNotification);
		_friends = new FriendManager(_maibox);
		_friends.RefreshFriendsList();
	}
	
	/// <summary>
	/// Clears the connected flag and reacts to the reason. Then, for every reason, it shows the
	/// disconnect dialog and reinitialises the SDK with the same log and exception handlers.
	/// _LoginStep is left as it was.
	/// </summary>
	void OnDisconnected(DisconnectReason reason, string description)
	{
		_gluonConnected = false;
		EarthWarManager.LogWarning("///////////////////////////");
		EarthWarManager.LogWarning("Gluon Disconnected... reason = " + description);
		_gluonConnected = false;
		switch (reason)
		{
		case DisconnectReason.LogOut:
		{
			
		}
			break;
		case DisconnectReason.Banned:
		{
			// Unless the game is already quitting, a ban shows the banned dialog, clears the
			// stored login and destroys the game manager.
			if(!EarthWarManager.IsQuitGame)
			{
	      		DialogBoxMediator._finished_callback = onBanPressCallback;
	     		DialogBoxMediator.Show(GameText.GT_OPERATION_FAILED_BODY,"Account banned!",ID_BUTTON.IB_OK);
	      		DialogBoxMediator._finished_callback = null;
          
          		GameMainManager._ClearUserLogin();
          		EarthWarManager.C_Destroy();
        	}
		}
			break;
			
		// Idle and unknown disconnects set IsLoginBlockByDisconnect; a logout only gets the shared
		// steps after the switch.
		case DisconnectReason.ClientIdle:
			SFSLogin.IsLoginBlockByDisconnect = true;
			break;
			
		case DisconnectReason.Unknown:
			SFSLogin.IsLoginBlockByDisconnect = true;
			break;
		}
		MB_Dialog.ShowGluon(GluonDialogMediator.GLUON_DISCONNECT, -1);
		EarthWarManager.LogError("OnDisconnected!!! Init Gluon");
		zenmetor.Gluon.Gluon.Instance.Init(OnLogMessage, OnException, OnDisconnected);
	}

	/// <summary>
	/// Routes SDK log lines to the game log by level. Trace and Debug both go to debug output, and
	/// Debug and Info are both labelled Info. Any level not listed is dropped.
	/// </summary>
	void OnLogMessage(string messageText, LogLevel logLevel, int systemId)
	{
		switch (logLevel)
		{
		case LogLevel.Trace:
			EarthWarManager.LogDebug("OnLogMessage Detail [" + systemId + "]: " + messageText);
			break;
		case LogLevel.Debug:
			EarthWarManager.LogDebug("OnLogMessage Info [" + systemId + "]: " + messageText);
			break;
		case LogLevel.Info:
			EarthWarManager.LogDebug("OnLogMessage Info [" + systemId + "]: " + messageText);
			break;
		case LogLevel.Warning:
			EarthWarManager.LogWarning("OnLogMessage Warning [" + systemId + "]: " + messageText);
			break;
		case LogLevel.Error:
			EarthWarManager.LogError("OnLogMessage Error [" + systemId + "]: " + messageText);
			break;
		}
	}
	
	/// <summary>
	/// Logs only the exception message; the stack frames are ignored.
	/// </summary>
	void OnException(System.Exception ex, List<StackFrame> stackFrames)
	{
		EarthWarManager.LogError(ex.Message);
	}

	void LateUpdate()
	{
	}
	
	/// <summary>
	/// Only a success moves the step to LS_LOGIN_SUCCESS; a failure leaves _LoginStep unchanged.
	/// </summary>
	public void OnAuthenticated(bool success)
	{
		EarthWarManager.LogError("==============================================");
		EarthWarManager.LogError("Gluon OnAuthenticated");

		if (success)
		{
			//伪登陆GLUON，由SFS最终确定是否登陆成功
			GameMainManager.m_bGluonLogined = true;
			
			_LoginStep = LOGIN_STEP.LS_LOGIN_SUCCESS;
		}
	}
	#endregion	
	/// <summary>
	/// Acts only on LS_LOGIN_BEGIN and LS_GLUON_DOWNLOAD_GUILD_ID, so repeated calls at any other
	/// step send nothing.
	/// </summary>
	public void CheckLogin()
	{
		switch (_LoginStep)
		{
		case LOGIN_STEP.LS_LOGIN_BEGIN:
			zenmetor.Gluon.Gluon.Instance.Init(OnLogMessage, OnException, OnDisconnected);
			// The endpoint is assigned between Init and Login, so a CurEndPoint change made after
			// this step does not affect this login.
			zenmetor.Gluon.Gluon.Endpoint = _endPoint;   
			zenmetor.Gluon.Gluon.Instance.Login(SmartFoxNetworkHandler.Username, 
			                               SmartFoxNetworkHandler.Sid, 
			                               (bool success) => 
			                               {
				OnLogin(success);
			});
			
			break;
		case LOGIN_STEP.LS_GLUON_DOWNLOAD_GUILD_ID:
			CreateGuild();
			break;
		}
	}
	// Initialize Gluon after Successful SFS Login
	public void Initialize()
	{
		// SendGluonStatus runs even when InitGluon then returns early because LoginGluon was not
		// called.
		SendGluonStatus(1);
		InitGluon();
	}

	void InitGluon()
	{
		if (!_gluonConnecting)
		{
			return;
		}
		CheckLogin();
	}
	
	public void DeleteMyAttributes()
	{
	} 
	
	/// <summary>
	/// Resets to LS_LOGIN_INIT. CheckLogin does not act on that step, and saves and downloads stay
	/// blocked until LS_LOGIN_SUCCESS is set again.
	/// </summary>
	public void OnDeleteAllAttributes(DeleteAllAttributesMessage deleteAllAttributesMessage)
	{	
		_LoginStep = LOGIN_STEP.LS_LOGIN_INIT;
	}

	#region GUI_VARIABLES
	
	#region CHECK_SAVE_FUNCTION
	
	private void CheckSave()
	{
		CheckSaveOp();
	}
	
	/// <summary>
	/// Sends a check-save request only at LS_LOGIN_SUCCESS. The reply target is given as this
	/// GameObject's name and the string "OnCheckSaveResponse", which must be changed along with the
	/// handler below if either is renamed.
	/// </summary>
	private void CheckSaveOp()
	{
		if (_LoginStep != LOGIN_STEP.LS_LOGIN_SUCCESS)
		{
			return;
		}
		
		
		CustomGameServerMessage cgsMessage = new CustomGameServerMessage();
		cgsMessage._gameObjectName =	gameObject.name;
		cgsMessage._method =			"OnCheckSaveResponse";
		cgsMessage._customId =			GluonUtils.CHECK_SAVE;
		cgsMessage._targetGsId =		CGSID;
		
		AddPlayerAttributeToCustomMessage(cgsMessage);
		zenmetor.Gluon.Gluon.Instance.SendUnreliableToCustomGameServerWithCallback(cgsMessage);
	}
	
	/// <summary>
	/// Quits the application when the ban dialog button is pressed.
	/// </summary>
	private void onBanPressCallback(ID_BUTTON buttonID)
	{
		Application.Quit();
	}

	private void OnCheckSaveResponse(CustomGameServerMessageMessage cgsmm)
	{
	}
	
	#endregion
	
	#region DOWNLOAD_ATTRIBUTE_FUNCTION
	
	/// <summary>
	/// Logs and returns unless the login step is LS_LOGIN_SUCCESS.
	/// </summary>
	public void DownloadAccountAttributes()
	{
		if (_LoginStep != LOGIN_STEP.LS_LOGIN_SUCCESS)
		{
			EarthWarManager.LogError("LS_LOGIN_FAILED");
			return;
		}
		
		DownloadAccountAttributesBlockOp();
	}
	
	/// <summary>
	/// Requests three attributes in one message: GLUON account_shared and BICYCLE Store_Server
	/// under const_SELF, and GLUON CurrentChar under ME. Called directly, this public method skips
	/// the login check that DownloadAccountAttributes makes.
	/// </summary>
	public void DownloadAccountAttributesBlockOp()
	{
        GetAttributesMessage getAttributesMessage = new GetAttributesMessage("", AttributeKind.PLAYER);

		AttributeIdentifier account_shared = new AttributeIdentifier();
		account_shared._scope = Scope.const_SELF;
		account_shared._namespace = "GLUON";
		account_shared._name = GluonPlayerAttributes.ACCOUNT_SHARED;
		getAttributesMessage._attributes.Add(account_shared);

		AttributeIdentifier AttributeIdentifierId = new AttributeIdentifier();
		AttributeIdentifierId._scope = Scope.ME;
		AttributeIdentifierId._namespace = "GLUON";
		AttributeIdentifierId._name = "CurrentChar";
		getAttributesMessage._attributes.Add(AttributeIdentifierId);

		AttributeIdentifier AttributeIdentifierStore_Server = new AttributeIdentifier();
		AttributeIdentifierStore_Server._scope = Scope.const_SELF;
		AttributeIdentifierStore_Server._namespace = "BICYCLE";
		AttributeIdentifierStore_Server._name = "Store_Server";
		getAttributesMessage._attributes.Add(AttributeIdentifierStore_Server);

		zenmetor.Gluon.Gluon.Instance.SendAttributeRequestWithCallback(getAttributesMessage, OnMyLocalAttributesLoadedBlock);

		return;
	}

	/// <summary>
	/// Only logs a failed status; the returned values are not stored here.
	/// </summary>
	public void OnMyLocalAttributesLoadedBlock(GetAttributesMessage getAttributesMessage)
	{
		if (getAttributesMessage.status_code != 0)
		{
			EarthWarManager.LogError(getAttributesMessage.status_message);
		}
	}

	
	public void DownloadInventoryAttributes()
	{
		DownloadInventoryAttributesOp();
	}
	
	private void DownloadInventoryAttributesOp()
	{
		
	}
	
	private void OnDownloadInventoryAttributesResponse(GetAttributesMessage getAttributesMessage)
	{

	}
	
	public delegate void saveOKDelegate();

	/// <summary>
	/// Holds one callback, and each call replaces the previous one.
	/// </summary>
	public void SetSaveAttributesDelegate(saveOKDelegate myDelegate)
	{
		_saveOKDelegate = myDelegate;
	}
	
	
	private saveOKDelegate _saveOKDelegate = null;

	#endregion
	
	#region SAVE_ATTRIBUTE_FUNCTION
	/// <summary>
	/// Keeps the caller's list. If the step is not LS_LOGIN_SUCCESS, the list is kept but nothing
	/// is sent.
	/// </summary>
	public void SaveMyAttributes(List<PlayerAttribute> attributes)
	{
		_PlayerAttributes = attributes;
		SaveAttributesOp();
	}

	private void SaveAttributesOp()
	{
		if (_LoginStep != LOGIN_STEP.LS_LOGIN_SUCCESS) return;
		
		SetAttributesMessage setAttributesMessage = new SetAttributesMessage("", AttributeKind.PLAYER);
		// Assigns the list itself, not a copy, so the entry added below also appears in
		// _PlayerAttributes and in the caller's list.
		setAttributesMessage._attributes = _PlayerAttributes;
		
		//Make sure to add the latest character level
		if (EarthWarManager.Instance._mageData.data.Length > 0)
		{
			// When mage data exists, the first entry's type is sent as MIXED_TEXT under
			// GluonPlayerAttributes.LATEST_CHAR_CLASS.
			AttributeValue av = new AttributeValue();
			av._sValue = EarthWarManager.Instance._mageData.data[0].type.ToString();
            av._enumType = AttributeEnumType.MIXED_TEXT;
			setAttributesMessage._attributes.Add(new PlayerAttribute("GLUON", GluonPlayerAttributes.LATEST_CHAR_CLASS, av, false));
			
		}
		
		zenmetor.Gluon.Gluon.Instance.SendAttributeRequestWithCallback(setAttributesMessage, OnSetAttributesResponse);
	}
	
	/// <summary>
	/// Calls the save delegate on failure as well as on success, so the callback cannot tell the
	/// two apart; only a failure is logged.
	/// </summary>
	private void OnSetAttributesResponse(SetAttributesMessage setAttributesMessage)
	{
		if (setAttributesMessage.status_code != 0)
		{
			EarthWarManager.LogError(setAttributesMessage.status_message);
			
			if (_saveOKDelegate != null)
				_saveOKDelegate();

			return;
		}
		else
		{
			if (_saveOKDelegate != null)
				_saveOKDelegate();
		}
	}
	#endregion
	
	/// <summary>
	/// Only records the id; nothing is sent here.
	/// </summary>
	public void ChangeCharacter(int charType)
	{
		_selectedRoleID = charType;
	}
	
	/// <summary>
	/// Writes _selectedRole as the integer attribute GLUON curCharType.
	/// </summary>
	private void ChangeCharacterOP()
	{
		SetAttributesMessage setAttributesMessageCurChar = new SetAttributesMessage("", AttributeKind.PLAYER);
		AttributeValue charTypeAttributeValue = new AttributeValue();
		charTypeAttributeValue._iValue = (int)_selectedRole;
        charTypeAttributeValue._enumType = AttributeEnumType.INTEGER;
		setAttributesMessageCurChar._attributes.Add(new PlayerAttribute("GLUON", "curCharType", charTypeAttributeValue, false));
		
		zenmetor.Gluon.Gluon.Instance.SendAttributeRequestWithCallback(setAttributesMessageCurChar, OnChangeCharacterResponse);
	}

	private void OnChangeCharacterResponse(SetAttributesMessage setAttributesMessage)
	{

	}

	private void SaveCurrencies()
	{
	}

	private void GetCurrencies()
	{
		
	}
	
	#endregion

	//获取服务器时间用于判断用户是否恢复到真正时间
	public GluonManager.OnGetServerTime delegateOnGetServerTime { set { _onGetServerTime = value; } }
	#region GUI_VARIABLES
	//服务器时间(GMT时间)
	public void CalibrateTimeByServerTime(OnGetServerTime delegateOnGetServerTime) 
	{
	}
	
	private void OnCustomGameServerNotification(CustomGameServerNotification message)
	{
	}
	#endregion

	#region 工会
	
	/// <summary>
	/// Moves to LS_DOWNLOAD_GUILD_ATTRIBUTE without reading the message status.
	/// </summary>
	public void OnCreateGuild(CreateGroupMessage msg) 
	{
		
		_LoginStep = LOGIN_STEP.LS_DOWNLOAD_GUILD_ATTRIBUTE;
	}


	private void CreateGuild()
	{
		
	}
	
	private void SetMyGuildAttrib()
	{
	}
	
	private void OnSetMyGuildAttribResponse(SetMyGroupMemberAttributesMessage setMyGroupMemberAttributesMessage)
	{

		
		// A failed status returns early and leaves _LoginStep unchanged, as in the other guild and
		// queue responses below.
		if (setMyGroupMemberAttributesMessage.status_code != 0)
		{
			//fail
			return;
		}
		
		_LoginStep = LOGIN_STEP.LS_DOWNLOAD_GUILD_ATTRIBUTE;
	}
	
	
	private void GetMyGuildAttrib()
	{
	}
	
	private void OnGetMyGuildAttribResponse(GetMyGroupMemberAttributesMessage getMyGroupMemberAttributesMessage)
	{
		
		if (getMyGroupMemberAttributesMessage.status_code != 0)
		{
			//fail
			return;
		}
		
		// Only a successful reply reaches LS_DOWNLOAD_GUILD_ATTRIBUTE_END.
		_LoginStep = LOGIN_STEP.LS_DOWNLOAD_GUILD_ATTRIBUTE_END;

	}
	
	private void JoinGuildRequest()
	{
	}
	
	private void OnJoinGuildResponse(SendJoinGroupRequestMessage sendJoinGroupRequestMessage)
	{

		
		if (sendJoinGroupRequestMessage.status_code != 0)
		{
			return;
		}
		
		// Only a successful join reply reaches LS_SEND_ATTRIBUTE_TO_SERVER.
		_LoginStep = LOGIN_STEP.LS_SEND_ATTRIBUTE_TO_SERVER;
	}
	
	
	
	private void GetMyQueuedItems()
	{
	}
	
	private void OnGetMyQueuedItemsResponse(GetQueuedItemsMessage getQueuedItemsMessage)
	{
		
		if (getQueuedItemsMessage.status_code != 0)
		{
			return;
		}
		// Each payload is only logged, and the items are not kept.
		foreach (var item in getQueuedItemsMessage._items)
		{
			EarthWarManager.LogError("____________________" + item._payload._value);
			
		}
		_LoginStep = LOGIN_STEP.LS_GLUON_READ_CHEATFLAG;
	}
	
	
	private void AddMyQueuedItems()
	{
	}
	
	private void OnAddMyQueuedItemsResponse(AddQueuedItemsMessage addQueuedItemsMessage)
	{
		
		if (addQueuedItemsMessage.status_code != 0)
		{
			return;
		}
		
		// Moves to the same step as the queued-items read, LS_GLUON_READ_CHEATFLAG.
		_LoginStep = LOGIN_STEP.LS_GLUON_READ_CHEATFLAG;
		
	}
	
	private void CGSSendGift()
	{
	}
	
	/// <summary>
	/// Logs a failure. A success does nothing and does not change the step.
	/// </summary>
	public void OnCGSSendGiftResponse(CustomGameServerMessageMessage cgsmm)
	{

		
		if (cgsmm.status_code != 0)
		{
			EarthWarManager.LogError("______________________guild____________Error1");
			return;
		}
		
		
		
		return;
	}

	#endregion
	
	#region CGS FUNCTION
	
	public void CreateServerFields()
	{
		CreateServerFieldsOp();
	}
	
	public void CreateServerFieldsOp()
	{
		
	}

	private void OnCreateDefaultProfile(CustomGameServerMessageMessage cgsmm)
	{
		// Logs the status code at error level whether the call succeeded or not.
		EarthWarManager.LogError(cgsmm.status_code.ToString());
	}
	
	#endregion
	
}
