using System.Collections.Generic;
using zenmetor.Gluon;
using fastJSON;
using UnityEngine;
using zenmetor.Gluon.Game;
using zenmetor.Telbeto;

public class AuthenticatePlayerFlow
{
	public OnAuthenticated onAuthenticated= null;
	public OnChangedNickName onChangedNickname= null;
	public OnDisconnectedWithDescription onDisconnectedWithDescription= null;
	
	// public: default is null, no timeout.
	// possible exceptions: calling "authenticate" while another authentication is in progress
	public float? timeout= null;
	
	
	// open client messages used in this class
	
	private AuthenticatePlayerMessage authenticatePlayerMessage= null;
	private AuthenticateSessionMessage authenticateSessionMessage = null;
	private CreatePlayerMessage createPlayerMessage= null;
	private ChangeNickNameMessage changeNickNameMessage= null;


	// our internal state is a combination of connection state and authentication state
	
	public enum ConnectionState	// connection: not connected, connecting, connected
	{
		NotConnected,
		Connecting,
		Connected,
		Disconnecting,
		Error
	}
	
	public ConnectionState m_connection_state= ConnectionState.NotConnected;
	
	public enum AuthenticatePlayerFlowState		// authorization: not authorized, authorizing, authorized
	{
		NotAuthenticated,
		Authenticating,
		Authenticated,
		AccountNotExist,
		AccountCreating,
		Disconnecting,	// in process of aborting the connection attempt!
		Error
	}
	
	public AuthenticatePlayerFlowState m_state= AuthenticatePlayerFlowState.NotAuthenticated;
	
	
	// prevents re-entrant invocation of Authenticate
	private bool authenticationInProgress= false;
	
	private string _proposedName= null;
	
	
	// caller takes responsibility via the delegate fields in the class for obtaning results
	// of his/her call. The System and methods therein will invoke the caller's onAuthenticate
	// delegate. Authentication on Zenmetor's services is all or none in our server implementation, at
	// login AND reconnect time.
	
	public delegate void OnAuthenticated(bool success);
	public delegate void OnChangedNickName(bool success, List<string> suggestedNames);
	public delegate void OnDisconnected(DisconnectReason dr);
	public delegate void OnDisconnectedWithDescription(DisconnectReason dr, string description);


	// Construction
	
	public AuthenticatePlayerFlow()
	{
	}

	public delegate void OnAuthenticatePlayerCompleteDelegate(bool success);

	private OnAuthenticatePlayerCompleteDelegate onComplete;
	private bool registering;
	private System.Action onFinished;
	private bool callFinished;

	public AuthPlayerInfo player;

	public AuthenticatePlayerFlow(OnAuthenticatePlayerCompleteDelegate onComplete, bool registering)
	{
		this.onComplete = onComplete;
		this.registering = registering;
	}

	public AuthenticatePlayerFlow(OnAuthenticatePlayerCompleteDelegate onComplete, bool registering, System.Action onFinished, bool callFinished)
		: this(onComplete, registering)
	{
		this.onFinished = onFinished;
		this.callFinished = callFinished;
	}

	public AuthenticatePlayerFlow(OnChangedNickName onChange)
	{
		this.onChangedNickname = onChange;
	}

	// sends the login id and password given to Gluon's Login; the reply comes to OnAuthorized
	public void StartFlow()
	{
		GluonImpl gluon = GluonImpl.Instance;
		m_state = AuthenticatePlayerFlowState.Authenticating;
		authenticationInProgress = true;
		authenticatePlayerMessage = new AuthenticatePlayerMessage();
		authenticatePlayerMessage.request = new AuthenticatePlayerRequest(gluon.loginId, gluon.rawPassword, gluon.GameId);
		authenticatePlayerMessage.Send(OnAuthorized);
	}

	public void Think()
	{
	}

	public void RegisterFacebookPlayer(LoginFacebookFlow.OnFacebookLoginCompleteDelegate onRegistered)
	{
	}

	public void ChangeNickName(string currentName, string proposedName, float timeout)
	{
		this.ChangeNickName(currentName, proposedName, this.onChangedNickname, timeout);
	}


	// stores a proposed new user name for later authentication
	
	public void ChangeNickName(string currentName, string proposedName, OnChangedNickName onChange, float? timeout)
	{
		_proposedName = proposedName;
		onChangedNickname = onChange;
		changeNickNameMessage = new ChangeNickNameMessage();
		changeNickNameMessage.request = new ChangeNickNameRequest(currentName, proposedName);
		changeNickNameMessage.Send(OnChangeNickName, timeout ?? 7.5f);
	}


	// toplevel Disconnect call for easy use by callers. Brings the connection back to non-authorized
	// state, so that the caller must re-login. Calls its delegate upon success but not upon failure.
	
	public void Disconnect(OnDisconnectedWithDescription onDisco)
	{
	}

	private void OnConnected(bool success)
	{
	}
		
	private void OnDiscoWithDescription(DisconnectReason dr, string description)
	{
	}
			
	private void OnAuthorizedSession(AuthenticateSessionMessage asm)
	{
	}
		
	private void OnAuthorized(AuthenticatePlayerMessage apm)
	{
		authenticationInProgress = false;
		bool success = apm.response.success;
		if (success)
		{
			player = new AuthPlayerInfo();
			m_state = AuthenticatePlayerFlowState.Authenticated;
		}
		else
		{
			m_state = AuthenticatePlayerFlowState.Error;
			Gluon.Print("Authentication failed: " + apm.response.error);
		}
		if (onComplete != null)
		{
			onComplete(success);
		}
		if (callFinished && onFinished != null)
		{
			onFinished();
		}
		if (onAuthenticated != null)
		{
			onAuthenticated(success);
		}
	}
	
	private void OnCreated(CreatePlayerMessage cpm)
	{
	}
	
	private void OnChangeNickName(ChangeNickNameMessage message)
	{
		if (onChangedNickname != null)
		{
			onChangedNickname(message.response.success, message.response.suggestedNames);
		}
	}
}
