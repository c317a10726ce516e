/*
 * Defines the SDK's abstract front end: a singleton taken from a default factory on first access,
 * static logging helpers that tag lines with "[Gluon] ", a timeout fallback, and the request/reply
 * path for attribute messages. SendAttributeRequestWithCallback turns the message into JSON
 * through MessageFields, adds its class name and a fresh passthrough, and registers a handler
 * under that passthrough before sending. The handler copies the reply's values back into the same
 * message object and then calls the callback. Connection, login and notification subscription are
 * left to the concrete subclass.
 */
using System;
using zenmetor.Platform.Diagnostics;
using zenmetor.Gluon.Game;

namespace zenmetor.Gluon
{
	/// <summary>
	/// The SDK's entry point: Instance gives the one implementation that the factory makes.
	/// </summary>
	public abstract class Gluon
	{
		/// <summary>
		/// Stays null until Instance is first read.
		/// </summary>
		private static Gluon _instance;

		/// <summary>
		/// Set once at type initialization to a DefaultGluonFactory.
		/// </summary>
		private static GluonFactory factory = new DefaultGluonFactory();

		private string _gameId;

		protected Gluon.OnLoginStateChangedDelegate OnLoginStateChanged;

		public static Gluon Instance
		{
			get
			{
				// After a non-null value is stored, later reads return it without asking the
				// factory again; if the factory gives null, each read asks again.
				if (_instance == null)
				{
					_instance = factory.Gluon;
				}
				return _instance;
			}
		}

		/// <summary>
		/// A static property, so one endpoint is shared process-wide rather than per instance.
		/// </summary>
		public static Endpoint Endpoint { get; set; }

		public static void Print(string message)
		{
			// Routes to the two-argument form with important set to false.
			Print(message, false);
		}

		public static void Print(string message, bool important)
		{
			// The "[Gluon] " prefix lets SDK lines be picked out of the Unity log.
			UnityEngine.Debug.Log("[Gluon] " + message);
		}

		public static void PrintAndCount(string message)
		{
			// Logs the text, then passes the same text to Diagnostics.Counter as the counter's
			// name.
			Print(message, true);
			zenmetor.Platform.Diagnostics.Diagnostics.Counter(message);
		}

		public static void Warning(string message, bool important)
		{
			// The warning-level counterpart of Print, with the same prefix.
			UnityEngine.Debug.LogWarning("[Gluon] " + message);
		}

		public static float GetValidatedTimeout(float timeout)
		{
			// Zero or negative values fall back to 7.5: 0 gives 7.5, -2 gives 7.5, and 3 stays 3;
			// NaN also gives 7.5 because the comparison is false.
			return timeout > 0f ? timeout : 7.5f;
		}

		public string GameId
		{
			get { return _gameId; }
		}

		protected void InitGluonCommon(string gameId)
		{
			// Only the game id is stored here; GameId reads it back.
			_gameId = gameId;
		}

		protected void ResetCachedValuesOnLogout()
		{
		}

		protected void RemoveAllInstanceMessages()
		{
		}

		public void Init(GluonClient.OnLogMessageDelegate onLogMessage, GluonClient.OnExceptionDelegate onException, GluonClient.OnDisconnectedDelegateWithDescription onDisconnected = null)
		{
			// Calls the five-argument InitGluon with no game id and no Facebook wrapper, passing
			// the callbacks in the order that overload's parameters list them.
			this.InitGluon(null, null, onLogMessage, onDisconnected, onException);
		}

		public abstract void Login(string loginId, string password, Action<bool> onLogin);

		public void SendAttributeRequestWithCallback(GetAttributesMessage message, Action<GetAttributesMessage> callback)
		{
			// Both overloads share one generic path; T is fixed here, so the class name sent is
			// GetAttributesMessage.
			SendWithPassthrough(message, callback);
		}

		public void SendAttributeRequestWithCallback(SetAttributesMessage message, Action<SetAttributesMessage> callback)
		{
			// Here T is SetAttributesMessage, which becomes the cls value sent.
			SendWithPassthrough(message, callback);
		}

		// Sends the message's fields with its class name; the reply, matched by passthrough, is
		// copied back into the message (status_code, status_message) before the callback
		private static void SendWithPassthrough<T>(T message, Action<T> callback)
		{
			// A fresh id from GluonClient ties the reply to this particular request.
			string passthrough = GluonClient.NextTransaction();
			// The handler is registered before sending, so a reply that arrives quickly still
			// finds it.
			GluonClient.Instance.RegisterForMessage(passthrough, delegate(object reply)
			{
				// Fill overwrites only the fields the reply names: a reply carrying status_code
				// and status_message sets just those two and leaves _playerId as it was sent.
				MessageFields.Fill(message, ((zenmetor.Gluon.Game.Generated.CGSRunnableResponseMessage)reply).values);
				// The callback is optional; the message is updated either way.
				if (callback != null)
				{
					callback(message);
				}
			});
			// ToJson of a plain class gives a JsonObject of its fields under prefix-stripped names
			// (for example _playerId becomes "playerId"), so this cast holds for these message
			// classes.
			System.Text.Json.Nodes.JsonObject request = (System.Text.Json.Nodes.JsonObject)MessageFields.ToJson(message);
			// cls tells the server which message type the fields belong to.
			request["cls"] = typeof(T).Name;
			// passthrough carries the id that the registered handler is waiting on.
			request["passthrough"] = passthrough;
			GluonClient.SendMessage(request);
		}

		public void SendUnreliableToCustomGameServerWithCallback(CustomGameServerMessage message)
		{
		}

		public abstract void Think();

		public abstract bool UseWebSockets { set; }

		/// <summary>
		/// The full form; the shorter overloads leave out environmentNum, and then endpoint as
		/// well.
		/// </summary>
		public abstract void InitGluon(string gameId, FacebookWrapper facebookWrapper, GluonClient.OnLogMessageDelegate onLogMessage, GluonClient.OnDisconnectedDelegateWithDescription onDisconnected, GluonClient.OnExceptionDelegate onException, Endpoint endpoint, int environmentNum);

		public abstract void InitGluon(string gameId, FacebookWrapper facebookWrapper, GluonClient.OnLogMessageDelegate onLogMessage, GluonClient.OnDisconnectedDelegateWithDescription onDisconnected, GluonClient.OnExceptionDelegate onException, Endpoint endpoint);

		public abstract void InitGluon(string gameId, FacebookWrapper facebookWrapper, GluonClient.OnLogMessageDelegate onLogMessage, GluonClient.OnDisconnectedDelegateWithDescription onDisconnected, GluonClient.OnExceptionDelegate onException);

		public abstract void TestSetEdgeUri(string testUri, int testPort);

		public abstract void ClearLastLoginHistory();

		public abstract void Disconnect();

		public abstract void ChangeNickName(string currentName, string proposedName, AuthenticatePlayerFlow.OnChangedNickName onChangedNickName, float? timeoutInSeconds);

		public abstract void RegisterCGSType(Type type);

		public abstract void AddCustomGameServerCallback(Gluon.OnCustomGameServerNotification deleg);

		public abstract void RemoveCustomGameServerCallback(Gluon.OnCustomGameServerNotification deleg);

		public abstract void AddReceivePrivateMessageCallback(Gluon.OnReceivePrivateMessageNotification deleg);

		public abstract void RemoveReceivePrivateMessageCallback(Gluon.OnReceivePrivateMessageNotification deleg);

		public abstract void AddReceiveRoomMessageCallback(Gluon.OnReceiveRoomMessageNotification deleg);

		public abstract void RemoveReceiveRoomMessageCallback(Gluon.OnReceiveRoomMessageNotification deleg);

		public abstract void AddGroupAttributesModifiedCallback(Gluon.OnGroupAttributesModifiedNotification deleg);

		public abstract void RemoveGroupAttributesModifiedCallback(Gluon.OnGroupAttributesModifiedNotification deleg);

		public abstract void AddGroupMembershipModifiedCallback(Gluon.OnGroupMembershipModifiedNotification deleg);

		public abstract void RemoveGroupMembershipModifiedCallback(Gluon.OnGroupMembershipModifiedNotification deleg);

		public abstract void AddGroupStateModifiedCallback(Gluon.OnGroupStateModifiedNotification deleg);

		public abstract void RemoveGroupStateModifiedCallback(Gluon.OnGroupStateModifiedNotification deleg);

		public abstract void AddMailMessageCallback(Gluon.OnMailMessageNotification deleg);

		public abstract void RemoveMailMessageCallback(Gluon.OnMailMessageNotification deleg);

		public delegate void OnLoginDelegate(AuthPlayerInfo player);

		public delegate void OnLogoutDelegate(bool success);

		public delegate void OnLoginStateChangedDelegate(bool loggedIn, bool fromLogin);

		/// <summary>
		/// Custom server payloads arrive as raw JSON wrapped in a SystemSafeObject.
		/// </summary>
		public delegate void OnCustomGameServerNotification(SystemSafeObject payload);

		public delegate void OnReceivePrivateMessageNotification(CGSOnReceivePrivateMessageNotification notification);

		public delegate void OnReceiveRoomMessageNotification(CGSOnReceiveRoomMessageNotification notification);

		public delegate void OnGroupAttributesModifiedNotification(CGSOnGroupAttributesModifiedNotification notification);

		public delegate void OnGroupMembershipModifiedNotification(CGSOnGroupMembershipModifiedNotification notification);

		public delegate void OnGroupStateModifiedNotification(CGSOnGroupStateModifiedNotification notification);

		public delegate void OnMailMessageNotification(CGSOnMailMessageNotification notification);
	}
}
