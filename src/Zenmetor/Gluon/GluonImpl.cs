/*
 * Implements the Gluon facade as a singleton created on first access, on top of the static
 * GluonClient. InitGluon sets up the client with a wrapper that clears the login before the
 * caller's disconnect delegate runs, and it registers one notification router. Login runs as a
 * chain of callbacks: connect, then device identity, then an AuthenticatePlayerFlow driven by
 * Think, then the caller's delegate with success or failure. Disconnect, reset and logout steps
 * add one-shot event handlers that remove themselves when they fire. Server notifications are
 * routed by runtime type to multicast delegates that callers add and remove.
 */
using Diagnostics;
using zenmetor.Gluon.Game;
using zenmetor.Platform;
using zenmetor.Platform.Diagnostics;
using System;
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{

	public sealed class GluonImpl : Gluon
	{
		/// <summary>
		/// Set on the first read of Instance. Nothing shown resets it.
		/// </summary>
		private static GluonImpl _instance;

		private static readonly object _instanceMutex = null;

		/// <summary>
		/// The login flow in progress. Think ticks it, and it goes back to null when the login
		/// succeeds or fails.
		/// </summary>
		public AuthenticatePlayerFlow authenticatePlayerFlow;

		/// <summary>
		/// Wraps the Action&lt;bool&gt; given to Login. It is called with the player, or with null
		/// on failure.
		/// </summary>
		private Gluon.OnLoginDelegate callersOnLogin;

		private Gluon.OnLogoutDelegate callersOnLogout;

		/// <summary>
		/// The caller's disconnect delegate from InitGluon. It is called after
		/// OnDisconnectedByClient has cleared the login.
		/// </summary>
		public GluonClient.OnDisconnectedDelegateWithDescription onDisconnectedToClient;

		/// <summary>
		/// Stored by DisconnectInternal and called once the disconnect it requested is reported.
		/// </summary>
		private GluonImpl.OnDisconnectedDelegateInternal onDisconnectedInternal;

		/// <summary>
		/// Stored by Reset. It receives true when the disconnect that Reset started is reported.
		/// </summary>
		private GluonImpl.OnResetDelegate onResetInternal;

		private Gluon.OnLogoutDelegate onLogoutEmailInternal;

		private Gluon.OnLogoutDelegate onLogoutFacebookInternal;

		private LoginFacebookFlow.OnFacebookLoginCompleteDelegate callersOnLoginFacebook;

		private LoginEmailFlow.OnEmailPlayerCompleteDelegate callersOnLoginEmail;

		/// <summary>
		/// Used with loginEmailPassword to build the EmailPlayerInfo reported after a successful
		/// email login.
		/// </summary>
		private string loginEmailEmailAddress;

		private string loginEmailPassword;

		private LoginFacebookFlow.OnFacebookLoginCompleteDelegate callersOnRegisterFacebook;

		private LoginEmailFlow.OnEmailPlayerCompleteDelegate callersOnRegisterEmail;

		/// <summary>
		/// Passed with registerEmailPassword to RegisterEmailPlayer.
		/// </summary>
		private string registerEmailEmailAddress;

		private string registerEmailPassword;

		/// <summary>
		/// Set by Login together with loginId and held exactly as the caller gave it.
		/// </summary>
		public string rawPassword;

		public string loginId;

		private LoginFacebookFlow loginFacebookFlow;

		/// <summary>
		/// Reported by OnDeviceLoginForFailedRegisterFacebook when the device login succeeds.
		/// </summary>
		private ErrorType registerFacebookError;

		private string registerFacebookErrorDescription;

		private LoginEmailFlow loginEmailFlow;

		/// <summary>
		/// Holds the ErrorType returned by the last RegisterEmailPlayer call. OnRegisterEmail
		/// reports it on failure.
		/// </summary>
		private ErrorType registerEmailError;

		private string registerEmailErrorDescription;

		/// <summary>
		/// Passed to callersUTCTimeDelegate when the connection for the time request fails.
		/// forgotEmailPasswordMessage and updateEmailPasswordMessage play the same part for their
		/// delegates.
		/// </summary>
		private GetCurrentUTCTimeMessage getCurrentUTCTimeMessage;

		private GetCurrentUTCTimeMessage.OnResponse callersUTCTimeDelegate;

		private float? callersUTCTimeTimeout;

		private ForgotEmailPasswordMessage forgotEmailPasswordMessage;

		private ForgotEmailPasswordMessage.OnResponse callersForgotEmailDelegate;

		private float? callersForgotEmailTimeout;

		private UpdateEmailPasswordMessage updateEmailPasswordMessage;

		private UpdateEmailPasswordMessage.OnResponse callersUpdateEmailDelegate;

		private float? callersUpdateEmailTimeout;

		/// <summary>
		/// These multicast handlers are filled by the Add...Callback methods and invoked by
		/// OnNotification.
		/// </summary>
		private Gluon.OnCustomGameServerNotification onCustomGameServer;

		private Gluon.OnReceivePrivateMessageNotification onReceivePrivateMessage;

		private Gluon.OnReceiveRoomMessageNotification onReceiveRoomMessage;

		private Gluon.OnGroupAttributesModifiedNotification onGroupAttributesModified;

		private Gluon.OnGroupMembershipModifiedNotification onGroupMembershipModified;

		private Gluon.OnGroupStateModifiedNotification onGroupStateModified;

		private Gluon.OnMailMessageNotification onMailMessage;

		private GluonImpl()
		{
		}

		internal static GluonImpl Instance
		{
			get
			{
				// Creates the instance on first access. Later reads return the same object.
				if (_instance == null)
				{
					_instance = new GluonImpl();
				}
				return _instance;
			}
		}

		public override void Think()
		{
			// Ticks only a flow stored in authenticatePlayerFlow. Flows created by ChangeNickName
			// or OnRegisterFacebook are not stored there, so they are not ticked here.
			if (this.authenticatePlayerFlow != null)
			{
				this.authenticatePlayerFlow.Think();
			}
		}

		public override bool UseWebSockets
		{
			// The setter discards the value it is given.
			set
			{
			}
		}

		public override void InitGluon(string gameId, FacebookWrapper facebookWrapper, GluonClient.OnLogMessageDelegate onLogMessage, GluonClient.OnDisconnectedDelegateWithDescription onDisconnected, GluonClient.OnExceptionDelegate onException, Endpoint endpoint, int environmentNum)
		{
			base.InitGluonCommon(gameId);
			this.onDisconnectedToClient = onDisconnected;
			// The client gets OnDisconnectedByClient rather than the caller's delegate. That way
			// the login is cleared before the caller hears of the disconnect.
			GluonClient.InitializeForTAB(gameId, facebookWrapper, onLogMessage, new GluonClient.DisconnectedDelegateWithDescription(this.OnDisconnectedByClient), onException, endpoint, environmentNum);
			this.RegisterNotifications();
		}

		public override void InitGluon(string gameId, FacebookWrapper facebookWrapper, GluonClient.OnLogMessageDelegate onLogMessage, GluonClient.OnDisconnectedDelegateWithDescription onDisconnected, GluonClient.OnExceptionDelegate onException, Endpoint endpoint)
		{
			base.InitGluonCommon(gameId);
			this.onDisconnectedToClient = onDisconnected;
			// Same as the overload above, with environmentNum fixed at 3.
			GluonClient.InitializeForTAB(gameId, facebookWrapper, onLogMessage, new GluonClient.DisconnectedDelegateWithDescription(this.OnDisconnectedByClient), onException, endpoint, 3);
			this.RegisterNotifications();
		}

		public override void InitGluon(string gameId, FacebookWrapper facebookWrapper, GluonClient.OnLogMessageDelegate onLogMessage, GluonClient.OnDisconnectedDelegateWithDescription onDisconnected, GluonClient.OnExceptionDelegate onException)
		{
			base.InitGluonCommon(gameId);
			this.onDisconnectedToClient = onDisconnected;
			// Uses Endpoint.TC and environment 3 when the caller gives neither.
			GluonClient.InitializeForTAB(gameId, facebookWrapper, onLogMessage, new GluonClient.DisconnectedDelegateWithDescription(this.OnDisconnectedByClient), onException, Endpoint.TC, 3);
			this.RegisterNotifications();
		}

		public override void TestSetEdgeUri(string testUri, int testPort)
		{
			GluonClient.TestSetEdgeUri(testUri, testPort);
		}

		public override void ClearLastLoginHistory()
		{
			GluonClient.ClearLastLoginHistory();
		}

		public override void Disconnect()
		{
			GluonClient.Disconnect();
		}

		// The player is no longer logged in: the login state's listeners are told, and the player and the cached values are cleared
		private void ClearLogin()
		{
			if (base.OnLoginStateChanged != null)
			{
				base.OnLoginStateChanged(false, false);
			}
			if (this.authenticatePlayerFlow != null)
			{
				this.authenticatePlayerFlow.player = null;
			}
			this.ResetCachedValuesOnLogout();
		}

		private void OnDisconnectedByClient(DisconnectReason dr, string description)
		{
			// Shared-property notifications are unregistered and the login is cleared before
			// forwarding, so the caller already sees a logged-out state.
			GluonClient.UnregisterSharedPropertyNotifications();
			this.ClearLogin();
			if (this.onDisconnectedToClient != null)
			{
				this.onDisconnectedToClient(dr, description);
			}
		}

		public void DisconnectInternal(GluonImpl.OnDisconnectedDelegateInternal callersDelegate)
		{
			// When GluonClient.wsm is set, the delegate waits until the disconnect is reported.
			// When it is not set, the delegate runs at once and no disconnect is made.
			if (GluonClient.wsm != null)
			{
				this.onDisconnectedInternal = callersDelegate;
				GluonClient.AddEventHandler(new GluonClient.DisconnectedDelegateWithDescription(this.OnDisconnectedInternalWithDescription));
				GluonClient.Disconnect(DisconnectReason.UNINITIATED);
			}
			else if (callersDelegate != null)
			{
				callersDelegate();
			}
		}

		private void OnDisconnectedInternalWithDescription(DisconnectReason dr, string description)
		{
			// Swaps itself for OnDisconnectedUninitiatedWithDescription before calling the caller.
			// The next disconnect report goes to that handler, which only removes itself.
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegateWithDescription(this.OnDisconnectedInternalWithDescription));
			GluonClient.AddEventHandler(new GluonClient.DisconnectedDelegateWithDescription(this.OnDisconnectedUninitiatedWithDescription));
			if (this.onDisconnectedInternal != null)
			{
				this.onDisconnectedInternal();
			}
		}

		private void OnDisconnectedUninitiatedWithDescription(DisconnectReason dr, string description)
		{
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegateWithDescription(this.OnDisconnectedUninitiatedWithDescription));
		}

		public void Reset(GluonImpl.OnResetDelegate onReset)
		{
			// When connected, it stores the delegate, disconnects with UNINITIATED, drops pending
			// instance messages and waits for OnDisconnectForReset. When not connected, it calls
			// onReset(false) at once and disconnects nothing.
			if (GluonClient.IsConnected())
			{
				this.onResetInternal = onReset;
				GluonClient.Disconnect(DisconnectReason.UNINITIATED);
				this.RemoveAllInstanceMessages();
				GluonClient.AddEventHandler(new GluonClient.DisconnectedDelegate(this.OnDisconnectForReset));
			}
			else
			{
				Gluon.Print("Wasn't connected, not disconnecting", false);
				if (onReset != null)
				{
					onReset(false);
				}
			}
		}

		private void OnDisconnectForReset()
		{
			// Removes itself so a later disconnect does not call the reset delegate again. The
			// delegate gets true on this path.
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegate(this.OnDisconnectForReset));
			Gluon.Print("Gluon reset", false);
			if (this.onResetInternal != null)
			{
				this.onResetInternal(true);
			}
			Gluon.Print("UDP Multiplexer Reset On Disconnect", false);
		}

		private void OnConnectedForReset(bool success)
		{
			// Passes the connect result straight to the reset delegate, and logs when that result
			// is false.
			if (!success)
			{
				Gluon.Print("Gluon did not connect during reset !", false);
			}
			if (this.onResetInternal != null)
			{
				this.onResetInternal(success);
			}
		}

		public void Connect(GluonClient.OnConnectedDelegate OnConnected)
		{
			Gluon.Print("Connecting for Login", false);
			// The handler is added before connecting so the result reaches it. The four Connect
			// methods differ only in their log line.
			GluonClient.AddEventHandler(OnConnected);
			GluonClient.Connect();
		}

		public void ConnectForGetCurrentUTCTime(GluonClient.OnConnectedDelegate OnConnected)
		{
			Gluon.Print("Connecting to Get Current UTC Time", false);
			GluonClient.AddEventHandler(OnConnected);
			GluonClient.Connect();
		}

		public void ConnectForForgotEmailPassword(GluonClient.OnConnectedDelegate OnConnected)
		{
			Gluon.Print("Connecting to Forgot Email Password", false);
			GluonClient.AddEventHandler(OnConnected);
			GluonClient.Connect();
		}

		public void ConnectForUpdateEmailPassword(GluonClient.OnConnectedDelegate OnConnected)
		{
			Gluon.Print("Connecting to Update Email Password", false);
			GluonClient.AddEventHandler(OnConnected);
			GluonClient.Connect();
		}

		private void OnConnectedForLogin(bool success)
		{
			Gluon.Print("OnConnected from connect for login success? " + success, false);
			// On success the login moves on to device identity. On failure the last registration
			// error code is logged and counted as gluon.connectionerror.<code>, the client is
			// disconnected with ERROR, and the caller is told it failed.
			if (success)
			{
				this.AuthenticateDeviceForLogin();
				return;
			}
			if (GluonClient.oppRegisterMessage != null)
			{
				Gluon.Print("OnConnected failed with description: " + GluonClient.srdFailMessageMap[GluonClient.oppRegisterMessage.GetLastErrorCode()], false);
				zenmetor.Platform.Diagnostics.Diagnostics.Counter("gluon.connectionerror." + GluonClient.oppRegisterMessage.GetLastErrorCode());
			}
			GluonClient.Disconnect(DisconnectReason.ERROR);
			this.InvokeOnLoginDelegateFail();
		}

		public override void Login(string loginId, string password, Action<bool> onLogin)
		{
			// Stores the credentials and adapts onLogin, so a non-null player means true and null
			// means false, then connects. onLogin must not be null, because the adapter calls it
			// without a check.
			this.loginId = loginId;
			this.rawPassword = password;
			this.callersOnLogin = (AuthPlayerInfo player) => onLogin(player != null);
			this.Connect(new GluonClient.OnConnectedDelegate(this.OnConnectedForLogin));
		}

		private void OnDeviceLoginForLogin(bool success)
		{
			// The connect handler for login is removed here, after the device login has ended.
			GluonClient.RemoveEventHandler(new GluonClient.ConnectedDelegate(this.OnConnectedForLogin));
			if (success)
			{
				this.InvokeOnLoginDelegateSuccess();
				return;
			}
			GluonClient.Disconnect(DisconnectReason.ERROR);
			this.InvokeOnLoginDelegateFail();
		}

		private void AuthenticateDeviceForLogin()
		{
			InstallationIdentityProvider deviceIdentityProvider = PlatformUtil.GetInstance().GetDeviceIdentityProvider();
			Gluon.Print("AmazonInstallationIdentityProvider isSupported?" + deviceIdentityProvider.IsSupported(), false);
			if (deviceIdentityProvider.IsSupported())
			{
				Gluon.Print("XXXXXXXXXXXXXXXXXXXXXXXX  AmazonInstallationIdentityProvider.CreateAndConfigure  XXXXXXXXXXXXXXXXXXXXXXXX", false);
			}
			// The identity provider is asked for an id, and its result comes back in
			// OnDeviceAuthenticatedForLogin.
			PlatformUtil.GetInstance().GetDeviceIdentityProvider().GetId(new InstallationIdentityProvider.IdentityDelegate(this.OnDeviceAuthenticatedForLogin));
		}

		private void OnDeviceAuthenticatedForLogin(bool success)
		{
			if (success)
			{
				// The flow is kept in authenticatePlayerFlow so Think drives it, and it reports
				// back to OnDeviceLoginForLogin.
				this.authenticatePlayerFlow = new AuthenticatePlayerFlow(new AuthenticatePlayerFlow.OnAuthenticatePlayerCompleteDelegate(this.OnDeviceLoginForLogin), false);
				this.authenticatePlayerFlow.StartFlow();
			}
			else
			{
				Gluon.Print("Platform ID authentication failed, could not logon to Gluon", false);
				this.InvokeOnLoginDelegateFail();
			}
		}

		private void OnFacebookLoginCompleteForLogin(bool success)
		{
			// The extra delegate reports to callersOnLoginFacebook using the captured success. On
			// success it passes the Facebook id and loginFacebookFlow.player. Otherwise it passes
			// the flow's error and player infos. loginFacebookFlow must be set by the time it
			// runs.
			this.authenticatePlayerFlow = new AuthenticatePlayerFlow(new AuthenticatePlayerFlow.OnAuthenticatePlayerCompleteDelegate(this.OnDeviceLoginForLogin), false, delegate
			{
				if (success)
				{
					if (this.callersOnLoginFacebook != null)
					{
						this.callersOnLoginFacebook(ErrorType.NONE, new PlayerInfoPersonalized(GluonClient.facebookWrapper.id), this.loginFacebookFlow.player);
						return;
					}
				}
				else if (this.callersOnLoginFacebook != null)
				{
					this.callersOnLoginFacebook(this.loginFacebookFlow.error, this.loginFacebookFlow.fbPlayerInfo, this.loginFacebookFlow.authPlayerInfo);
				}
			}, true);
			this.authenticatePlayerFlow.StartFlow();
		}

		private void OnEmailLoginCompleteForLogin(bool success)
		{
			// Mirrors the Facebook path. On success the caller gets an EmailPlayerInfo built from
			// the stored address and password. Otherwise it gets the email flow's error and player
			// info.
			this.authenticatePlayerFlow = new AuthenticatePlayerFlow(new AuthenticatePlayerFlow.OnAuthenticatePlayerCompleteDelegate(this.OnDeviceLoginForLogin), false, delegate
			{
				Gluon.Print("EMAIL LOGIN NEED TO CREATE AUTHPLAYERINFO FROM EMAIL LOGIN SUCCESS???", false);
				if (success)
				{
					if (this.callersOnLoginEmail != null)
					{
						this.callersOnLoginEmail(ErrorType.NONE, new EmailPlayerInfo(this.loginEmailEmailAddress, this.loginEmailPassword));
						return;
					}
				}
				else if (this.callersOnLoginEmail != null)
				{
					this.callersOnLoginEmail(this.loginEmailFlow.error, this.loginEmailFlow.playerInfo);
				}
			}, true);
			this.authenticatePlayerFlow.StartFlow();
		}

		private void InvokeOnLoginDelegateSuccess()
		{
			// Needs authenticatePlayerFlow and its player to be non-null. It marks the player
			// logged in before the caller sees it, then drops the flow so Think stops ticking it.
			Gluon.Print("InvokeOnLoginDelegateSuccess authPlayer was " + this.authenticatePlayerFlow.player, false);
			this.authenticatePlayerFlow.player.loggedIn = true;
			if (this.callersOnLogin != null)
			{
				this.callersOnLogin(this.authenticatePlayerFlow.player);
			}
			this.authenticatePlayerFlow = null;
		}

		private void InvokeOnLoginDelegateFail()
		{
			// Clears every OnLoginStateChanged listener, then calls the caller with null, which
			// Login's adapter turns into false.
			this.OnLoginStateChanged = null;
			if (this.callersOnLogin != null)
			{
				this.callersOnLogin(null);
			}
			this.authenticatePlayerFlow = null;
		}

		private void OnDisconnectedForLogout()
		{
			// One-shot handler: it removes itself, clears the login, then tells the caller the
			// logout finished with true.
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegate(this.OnDisconnectedForLogout));
			this.ClearLogin();
			if (this.callersOnLogout != null)
			{
				this.callersOnLogout(true);
			}
		}

		public override void ChangeNickName(string currentName, string proposedName, AuthenticatePlayerFlow.OnChangedNickName onChangedNickName, float? timeoutInSeconds)
		{
			float value;
			// A null timeout falls back to 7.5, the same value as DEFAULT_TIMEOUT. Any other value
			// goes through Gluon.GetValidatedTimeout.
			if (timeoutInSeconds == null)
			{
				value = 7.5f;
			}
			else
			{
				value = Gluon.GetValidatedTimeout((float)timeoutInSeconds);
			}
			// A new flow is made for each call and is not kept in authenticatePlayerFlow.
			AuthenticatePlayerFlow authenticatePlayerFlow = new AuthenticatePlayerFlow(onChangedNickName);
			authenticatePlayerFlow.ChangeNickName(currentName, proposedName, value);
		}

		public override void RegisterCGSType(Type type)
		{
			Gluon.Print("Registering type " + type, true);
			// Type.ToString gives the namespace-qualified name, so a type Foo in namespace A.B
			// registers as "A.B.Foo".
			GluonClient.RegisterMessage(type, type.ToString());
		}

		public void OnUtcHeartbeat(DateTime currentTime)
		{
			// Only stores the time on GluonClient. Nothing in this method sends it.
			GluonClient.utcHeartbeatPayload = currentTime;
		}

		private void OnDisconnectedForLoginFacebookPlayer()
		{
			Gluon.PrintAndCount("login.facebook");
			// Removes itself, then runs the device-identity login path again.
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegate(this.OnDisconnectedForLoginFacebookPlayer));
			this.AuthenticateDeviceForLogin();
		}

		private void OnDisconnectedForRegisterFacebook()
		{
			Gluon.PrintAndCount("login.register.facebook");
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegate(this.OnDisconnectedForRegisterFacebook));
			// Removes itself and asks for the device id, then continues in OnRegisterFacebook.
			InstallationIdentityProvider deviceIdentityProvider = PlatformUtil.GetInstance().GetDeviceIdentityProvider();
			Gluon.Print("AmazonInstallationIdentityProvider isSupported?" + deviceIdentityProvider.IsSupported(), false);
			deviceIdentityProvider.GetId(new InstallationIdentityProvider.IdentityDelegate(this.OnRegisterFacebook));
		}

		private void OnRegisterFacebook(bool success)
		{
			if (success)
			{
				Gluon.Print("device login was successful moving onto registering the player", false);
				// Once the device id is obtained, the registration flow reports its result to
				// callersOnRegisterFacebook and its own completion to
				// OnDeviceLoginForFailedRegisterFacebook.
				AuthenticatePlayerFlow authenticatePlayerFlow = new AuthenticatePlayerFlow(new AuthenticatePlayerFlow.OnAuthenticatePlayerCompleteDelegate(this.OnDeviceLoginForFailedRegisterFacebook), true);
				authenticatePlayerFlow.RegisterFacebookPlayer(this.callersOnRegisterFacebook);
				return;
			}
			// callersOnRegisterFacebook is called without a null check here and in the next
			// method, so it must be set before this chain starts.
			this.callersOnRegisterFacebook(ErrorType.REGISTER_FACEBOOK_FAIL_DEVICE_LOGIN, new PlayerInfoPersonalized(GluonClient.facebookWrapper.id), null);
		}

		private void OnDeviceLoginForFailedRegisterFacebook(bool success)
		{
			if (success)
			{
				// On success the stored registerFacebookError is still reported, together with an
				// empty AuthPlayerInfo. On failure the device-login error is reported with no
				// player.
				this.callersOnRegisterFacebook(this.registerFacebookError, this.loginFacebookFlow.fbPlayerInfo, new AuthPlayerInfo());
				return;
			}
			this.callersOnRegisterFacebook(ErrorType.REGISTER_FACEBOOK_FAIL_DEVICE_LOGIN, this.loginFacebookFlow.fbPlayerInfo, null);
		}

		private void OnDisconnectedForLogoutFacebook()
		{
			// Same one-shot logout pattern as OnDisconnectedForLogout, but it reports to
			// onLogoutFacebookInternal.
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegate(this.OnDisconnectedForLogoutFacebook));
			this.ClearLogin();
			if (this.onLogoutFacebookInternal != null)
			{
				this.onLogoutFacebookInternal(true);
			}
		}

		private void OnConnectForLoginEmailPlayer(bool success)
		{
			Gluon.PrintAndCount("login.connect.email");
			Gluon.Print("OnConnected from connect for login for email login");
			// Same outcome as OnConnectedForLogin, except the connect-error code is only logged
			// and not counted.
			if (success)
			{
				this.AuthenticateDeviceForLogin();
			}
			else
			{
				if (GluonClient.oppRegisterMessage != null)
				{
					Gluon.Print("OnConnected failed for email login with personalized error description: " + GluonClient.srdFailMessageMap[GluonClient.oppRegisterMessage.GetLastErrorCode()]);
				}
				GluonClient.Disconnect(DisconnectReason.ERROR);
				this.InvokeOnLoginDelegateFail();
			}
			// Removes itself after either branch. OnConnectedForLogin instead leaves its removal
			// to OnDeviceLoginForLogin.
			GluonClient.RemoveEventHandler(new GluonClient.ConnectedDelegate(this.OnConnectForLoginEmailPlayer));
		}

		private void OnResetForRegisterEmailPlayer(bool success)
		{
			if (success)
			{
				this.loginEmailFlow = new LoginEmailFlow(new LoginEmailFlow.OnEmailLoginCompleteDelegate(this.OnDeviceLoginForRegisterEmailFailure));
				// RegisterEmailPlayer returns an ErrorType directly and writes its description
				// into registerEmailErrorDescription. Later completion goes to
				// OnDeviceLoginForRegisterEmailFailure.
				this.registerEmailError = this.loginEmailFlow.RegisterEmailPlayer(this.registerEmailEmailAddress, this.registerEmailPassword, out this.registerEmailErrorDescription, this.callersOnRegisterEmail);
			}
			else
			{
				// If the reset failed, the caller gets REGISTER_EMAIL_OTHER_ERROR and the flow
				// reference is dropped.
				if (this.callersOnRegisterEmail != null)
				{
					this.callersOnRegisterEmail(ErrorType.REGISTER_EMAIL_OTHER_ERROR, null);
				}
				this.loginEmailFlow = null;
			}
		}

		private void OnRegisterEmail(bool success)
		{
			Gluon.PrintAndCount("login.register.email");
			Gluon.Print("finished registering email player");
			GluonClient.RemoveEventHandler(new GluonClient.ConnectedDelegate(this.OnRegisterEmail));
			if (!success)
			{
				// Reports whatever registerEmailError holds from the last RegisterEmailPlayer
				// call, counted as gluon.errortype.<name>. Before any call it holds
				// default(ErrorType).
				zenmetor.Platform.Diagnostics.Diagnostics.Counter("gluon.errortype." + this.registerEmailError.ToString());
				if (this.callersOnRegisterEmail != null)
				{
					this.callersOnRegisterEmail(this.registerEmailError, null);
				}
				this.loginEmailFlow = null;
				return;
			}
			Gluon.Print("device login was successful moving onto registering the player");
			// A success takes the same steps as the success branch of
			// OnResetForRegisterEmailPlayer.
			this.loginEmailFlow = new LoginEmailFlow(new LoginEmailFlow.OnEmailLoginCompleteDelegate(this.OnDeviceLoginForRegisterEmailFailure));
			this.registerEmailError = this.loginEmailFlow.RegisterEmailPlayer(this.registerEmailEmailAddress, this.registerEmailPassword, out this.registerEmailErrorDescription, this.callersOnRegisterEmail);
		}

		private void OnDeviceLoginForRegisterEmailFailure(bool success)
		{
			if (success)
			{
				// On success only a log line is written, and the caller is not called from here.
				Gluon.Print("Need to implement UninitializeFacebook call via CGS");
				return;
			}
			if (this.callersOnRegisterEmail != null)
			{
				this.callersOnRegisterEmail(ErrorType.REGISTER_EMAIL_OTHER_ERROR, null);
			}
			this.loginEmailFlow = null;
		}

		private void OnDisconnectedForLogoutEmail()
		{
			// Email counterpart of OnDisconnectedForLogoutFacebook, reporting to
			// onLogoutEmailInternal.
			GluonClient.RemoveEventHandler(new GluonClient.DisconnectedDelegate(this.OnDisconnectedForLogoutEmail));
			this.ClearLogin();
			if (this.onLogoutEmailInternal != null)
			{
				this.onLogoutEmailInternal(true);
			}
		}

		private void OnConnectedForGetCurrentUTCTime(bool success)
		{
			// Only failure is handled here. After logging and a disconnect with ERROR, the
			// caller's delegate gets the stored message object. On success this handler does
			// nothing.
			if (!success)
			{
				Gluon.Print("OnConnected from connect for rGetCurrentUTCTime failed ");
				if (GluonClient.oppRegisterMessage != null)
				{
					Gluon.Print("OnConnected failed with personalized error description: " + GluonClient.srdFailMessageMap[GluonClient.oppRegisterMessage.GetLastErrorCode()]);
				}
				GluonClient.Disconnect(DisconnectReason.ERROR);
				if (this.callersUTCTimeDelegate != null)
				{
					this.callersUTCTimeDelegate(this.getCurrentUTCTimeMessage);
				}
			}
		}

		private void OnConnectedForForgotEmailPassword(bool success)
		{
			// Same failure-only handling as OnConnectedForGetCurrentUTCTime, for the
			// forgot-password delegate and message.
			if (!success)
			{
				Gluon.Print("OnConnected from connect for ForgotEmailPassword failed ");
				if (GluonClient.oppRegisterMessage != null)
				{
					Gluon.Print("OnConnected failed with personalized error description: " + GluonClient.srdFailMessageMap[GluonClient.oppRegisterMessage.GetLastErrorCode()]);
				}
				GluonClient.Disconnect(DisconnectReason.ERROR);
				if (this.callersForgotEmailDelegate != null)
				{
					this.callersForgotEmailDelegate(this.forgotEmailPasswordMessage);
				}
			}
		}

		private void OnConnectedForUpdateEmailPassword(bool success)
		{
			// Same failure-only handling as OnConnectedForGetCurrentUTCTime, for the
			// update-password delegate and message.
			if (!success)
			{
				Gluon.Print("OnConnected from connect for UpdateEmailPassword failed ");
				if (GluonClient.oppRegisterMessage != null)
				{
					Gluon.Print("OnConnected failed with personalized error description: " + GluonClient.srdFailMessageMap[GluonClient.oppRegisterMessage.GetLastErrorCode()]);
				}
				GluonClient.Disconnect(DisconnectReason.ERROR);
				if (this.callersUpdateEmailDelegate != null)
				{
					this.callersUpdateEmailDelegate(this.updateEmailPasswordMessage);
				}
			}
		}

		public override void AddCustomGameServerCallback(Gluon.OnCustomGameServerNotification deleg)
		{
			// Removing before adding keeps one subscription per delegate, so adding the same
			// handler twice still fires it once.
			this.onCustomGameServer -= deleg;
			this.onCustomGameServer += deleg;
		}

		public override void RemoveCustomGameServerCallback(Gluon.OnCustomGameServerNotification deleg)
		{
			this.onCustomGameServer -= deleg;
		}

		public override void AddReceivePrivateMessageCallback(Gluon.OnReceivePrivateMessageNotification deleg)
		{
			// Plain += here and in the other Add methods below. Adding a handler twice makes it
			// fire twice per notification, and one Remove leaves one copy.
			this.onReceivePrivateMessage += deleg;
		}

		public override void RemoveReceivePrivateMessageCallback(Gluon.OnReceivePrivateMessageNotification deleg)
		{
			this.onReceivePrivateMessage -= deleg;
		}

		public override void AddReceiveRoomMessageCallback(Gluon.OnReceiveRoomMessageNotification deleg)
		{
			this.onReceiveRoomMessage += deleg;
		}

		public override void RemoveReceiveRoomMessageCallback(Gluon.OnReceiveRoomMessageNotification deleg)
		{
			this.onReceiveRoomMessage -= deleg;
		}

		public override void AddGroupAttributesModifiedCallback(Gluon.OnGroupAttributesModifiedNotification deleg)
		{
			this.onGroupAttributesModified += deleg;
		}

		public override void RemoveGroupAttributesModifiedCallback(Gluon.OnGroupAttributesModifiedNotification deleg)
		{
			this.onGroupAttributesModified -= deleg;
		}

		public override void AddGroupMembershipModifiedCallback(Gluon.OnGroupMembershipModifiedNotification deleg)
		{
			this.onGroupMembershipModified += deleg;
		}

		public override void RemoveGroupMembershipModifiedCallback(Gluon.OnGroupMembershipModifiedNotification deleg)
		{
			this.onGroupMembershipModified -= deleg;
		}

		public override void AddGroupStateModifiedCallback(Gluon.OnGroupStateModifiedNotification deleg)
		{
			this.onGroupStateModified += deleg;
		}

		public override void RemoveGroupStateModifiedCallback(Gluon.OnGroupStateModifiedNotification deleg)
		{
			this.onGroupStateModified -= deleg;
		}

		public override void AddMailMessageCallback(Gluon.OnMailMessageNotification deleg)
		{
			this.onMailMessage += deleg;
		}

		public override void RemoveMailMessageCallback(Gluon.OnMailMessageNotification deleg)
		{
			this.onMailMessage -= deleg;
		}

		private void OnNotification(object o)
		{
			// Dispatches by runtime type. Only the custom game server case passes just the
			// payload; the others pass the whole notification. A type with no handlers returns
			// without effect.
			if (o is CGSOnCustomGameServerNotification)
			{
				if (this.onCustomGameServer != null)
				{
					this.onCustomGameServer(((CGSOnCustomGameServerNotification)o).payload);
				}
				return;
			}
			if (o is CGSOnReceivePrivateMessageNotification)
			{
				if (this.onReceivePrivateMessage == null)
				{
					return;
				}
				this.onReceivePrivateMessage((CGSOnReceivePrivateMessageNotification)o);
				return;
			}
			else if (o is CGSOnReceiveRoomMessageNotification)
			{
				if (this.onReceiveRoomMessage == null)
				{
					return;
				}
				this.onReceiveRoomMessage((CGSOnReceiveRoomMessageNotification)o);
				return;
			}
			else if (o is CGSOnGroupAttributesModifiedNotification)
			{
				if (this.onGroupAttributesModified != null)
				{
					this.onGroupAttributesModified((CGSOnGroupAttributesModifiedNotification)o);
				}
				return;
			}
			else if (o is CGSOnGroupMembershipModifiedNotification)
			{
				if (this.onGroupMembershipModified != null)
				{
					this.onGroupMembershipModified((CGSOnGroupMembershipModifiedNotification)o);
				}
				return;
			}
			else if (o is CGSOnGroupStateModifiedNotification)
			{
				if (this.onGroupStateModified != null)
				{
					this.onGroupStateModified((CGSOnGroupStateModifiedNotification)o);
				}
				return;
			}
			else
			{
				// A notification of any other type is counted as notification.untyped and logged
				// as a warning.
				if (!(o is CGSOnMailMessageNotification))
				{
					Gluon.PrintAndCount("notification.untyped");
					Gluon.Warning("onNotification: unhandled notification: " + o.ToString(), true);
					return;
				}
				if (this.onMailMessage == null)
				{
					return;
				}
				this.onMailMessage((CGSOnMailMessageNotification)o);
				return;
			}
		}

		private void RegisterNotifications()
		{
			// All seven types route to the single OnNotification. InitGluon calls this on every
			// initialization.
			GluonClient.AddEventHandler(new PlatformMessageDelegate(this.OnNotification), typeof(CGSOnCustomGameServerNotification));
			GluonClient.AddEventHandler(new PlatformMessageDelegate(this.OnNotification), typeof(CGSOnReceivePrivateMessageNotification));
			GluonClient.AddEventHandler(new PlatformMessageDelegate(this.OnNotification), typeof(CGSOnReceiveRoomMessageNotification));
			GluonClient.AddEventHandler(new PlatformMessageDelegate(this.OnNotification), typeof(CGSOnGroupAttributesModifiedNotification));
			GluonClient.AddEventHandler(new PlatformMessageDelegate(this.OnNotification), typeof(CGSOnGroupMembershipModifiedNotification));
			GluonClient.AddEventHandler(new PlatformMessageDelegate(this.OnNotification), typeof(CGSOnGroupStateModifiedNotification));
			GluonClient.AddEventHandler(new PlatformMessageDelegate(this.OnNotification), typeof(CGSOnMailMessageNotification));
		}

		/// <summary>
		/// Called through DisconnectInternal once the disconnect is reported, or at once when
		/// GluonClient.wsm is not set.
		/// </summary>
		public delegate void OnDisconnectedDelegateInternal();

		/// <summary>
		/// Receives true after Reset's disconnect is reported, and false when Reset found no
		/// connection.
		/// </summary>
		public delegate void OnResetDelegate(bool success);
	}
}
