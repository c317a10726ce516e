/*
 * Keeps one persistent Unity component that owns the edge connection and routes traffic for the
 * rest of the client. Connect builds a RawSocketConnection and wires its callbacks to the OnEdge
 * methods, and Update then drives the connection every frame through Think. Each incoming message
 * goes to TriggerMessageDelegates, which hands it to a pending request by transaction, to a
 * one-shot passthrough callback, or to the handlers registered for its type name. A
 * DisconnectionNotification only records the server's reason, which OnEdgeDisconnect reports once
 * the link closes. The static entry points all go through Instance, so the first call creates the
 * component.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Diagnostics;
	using System.Collections.Generic;
	using System;
	using UnityEngine;
	
	public class GluonClient : MonoBehaviour
	{
		/// <summary>
		/// System id attached to every log line the client emits itself.
		/// </summary>
		private const int LOGID_SDK = 0;
		
		private static readonly object _instanceMutex;
		private static GluonClient _instance;
		
		/// <summary>
		/// Connect sets Connecting, OnEdgeConnect sets Connected or Disconnected, Disconnect sets
		/// Disconnecting and OnEdgeDisconnect sets Disconnected.
		/// </summary>
		private GluonClient.ClientState state;
		/// <summary>
		/// Null before Connect and again after OnEdgeDisconnect; IsConnected, Disconnect, Think and
		/// OnDestroy check for null, and callers of SendMessage must connect first.
		/// </summary>
		private EdgeConnection connection;
		
		private AuthenticatePlayerResponse apr;
		private CreatePlayerResponse cpr;
		private AuthenticateFacebookPlayerResponse afpr;
		private AuthenticateEmailPlayerResponse aepr;
		private RegisterFacebookPlayerResponse rfpr;
		private RegisterEmailPlayerResponse repr;
		private AuthenticateSessionResponse asr;
		
		public string host;
		public int port;
		
		private GluonClient.AuthType authTypeInProgress;
		
		private bool wasAuthorized;
		private bool wasAuthenticated;
		
		private bool useWebSockets;
		
		private bool initialHeartbeatSent;
		private bool waitingForHeartbeatResponse;
		private bool heartbeatRetrying;
		private long heartbeatInterval;
		private long hearbeatTimeout;
		private string heartbeatPassthrough;
		
		/// <summary>
		/// Set from a DisconnectionNotification, handed to the disconnect handlers, and cleared
		/// after each disconnect.
		/// </summary>
		public string disconnectReasonDescription;
		/// <summary>
		/// Reason the server announced before closing; it is used only when the edge reports
		/// Unknown.
		/// </summary>
		private DisconnectReason? announcedReason;
		
		public delegate void OnConnectedDelegate(bool success);
		public GluonClient.OnConnectedDelegate OnConnected;
		
		public GluonClient.OnConnectedDelegate OnConnectedForGetCurrentUTCTime;
		
		public GluonClient.OnConnectedDelegate OnConnectedForForgotEmailPassword;
		
		public GluonClient.OnConnectedDelegate OnConnectedForUpdateEmailPassword;
		
		public delegate void OnDisconnectedDelegateWithDescription(DisconnectReason reason, string description);
		public GluonClient.OnDisconnectedDelegateWithDescription OnDisconnectedWithDescription;
		
		public delegate void OnExceptionDelegate(Exception ex, List<StackFrame> stackFrames);
		public GluonClient.OnExceptionDelegate OnException;
		
		public delegate void OnLogMessageDelegate(string messageText, LogLevel logLevel, int systemId);
		public GluonClient.OnLogMessageDelegate OnLogMessage;
		
		public delegate void OnMessageDelegate(object message);
		
		public delegate void DisconnectedDelegateWithDescription(DisconnectReason reason, string description);
		/// <summary>
		/// OnEdgeDisconnect invokes this list first and the plain disconnected list after it.
		/// </summary>
		private GluonClient.DisconnectedDelegateWithDescription disconnectedWithDescription;
		
		public delegate void DisconnectedDelegate();
		private GluonClient.DisconnectedDelegate disconnected;
		
		public delegate void ConnectedDelegate(bool success);
		
		/// <summary>
		/// Notification handlers keyed by Type; dispatch compares each key's short Name with the
		/// raw message's cls.
		/// </summary>
		private Dictionary<Type, PlatformMessageDelegate> typeHandlers = new Dictionary<Type, PlatformMessageDelegate>();
		/// <summary>
		/// Requests waiting for a reply, keyed by transaction string; every access locks on the
		/// dictionary itself.
		/// </summary>
		private Dictionary<string, object> gluonMessages = new Dictionary<string, object>();
		/// <summary>
		/// Shared across all instances and changed only through Interlocked in NextTransaction.
		/// </summary>
		private static int lastTransaction;
		
		public static RegisterMessage oppRegisterMessage;
		public static Dictionary<int, string> srdFailMessageMap = new Dictionary<int, string>();
		public static FacebookWrapper facebookWrapper;
		public static DateTime utcHeartbeatPayload;
		
		/// <summary>
		/// One-shot callbacks keyed by passthrough value; a match is removed before it runs.
		/// </summary>
		private Dictionary<string, GluonClient.OnMessageDelegate> passthroughCallbacks = new Dictionary<string, GluonClient.OnMessageDelegate>();
		private EdgeConnection.OnConnectDelegate edgeConnectionConnectDelegate;
		private EdgeConnection.OnDisconnectDelegate edgeConnectionDisconnectDelegate;
		private EdgeConnection.OnMessageDelegate edgeConnectionMessageDelegate;
		private EdgeConnection.OnExceptionDelegate edgeConnectionExceptionDelegate;
		private EdgeConnection.OnLogMessageDelegate edgeConnectionLogMessageDelegate;
		
		public delegate void TimeoutCallback();
		
		public class TimeoutCallbackPair
		{
			public zenmetor.Gluon.GluonClient.TimeoutCallback timeoutCallback;
			public long time;
			
			public TimeoutCallbackPair(GluonClient.TimeoutCallback tc, long t)
			{
			}
			
			public TimeoutCallbackPair(GluonClient.TimeoutCallback tc, float interval)
			{
			}
		}
		
		private Dictionary<string, GluonClient.TimeoutCallbackPair> waitingTimeouts;
		
		public delegate bool ConditionalCallback();
		private List<GluonClient.ConditionalCallback> conditions;
		
		private Dictionary<string, string> _typeAssemblies;
		
		private GluonClient()
		{
		}
		
		/// <summary>
		/// Created lazily: the first access builds a GameObject that DontDestroyOnLoad keeps across
		/// scene loads and adds this component to it, and later calls return the same component.
		/// Unity objects can only be created on the main thread, so the first access must happen
		/// there. Once the component is destroyed, Unity's overloaded null check is true, so the
		/// next access builds a fresh one.
		/// </summary>
		internal static GluonClient Instance
		{
			get
			{
				if (_instance == null)
				{
					GameObject host = new GameObject("GluonClient");
					DontDestroyOnLoad(host);
					_instance = host.AddComponent<GluonClient>();
				}
				return _instance;
			}
		}
		
		/// <summary>
		/// Exposes the current connection untyped; it is null until Connect and after a disconnect.
		/// </summary>
		public static object wsm
		{
			get { return Instance.connection; }
		}
		
		/// <summary>
		/// Replaces the log and exception callbacks outright, but adds the disconnect handler
		/// without duplicating it.
		/// </summary>
		public static void InitializeForTAB(string gameId, FacebookWrapper facebook, OnLogMessageDelegate onLogMessage, DisconnectedDelegateWithDescription onDisconnected, OnExceptionDelegate onException, Endpoint endpoint, int environmentNum)
		{
			facebookWrapper = facebook;
			Instance.OnLogMessage = onLogMessage;
			Instance.OnException = onException;
			AddEventHandler(onDisconnected);
		}
		
		public static void TestSetEdgeUri(string uri, int port)
		{
			// Joins host and port with a colon, so host and 9000 give host:9000.
			Config.edgeUri = uri + ":" + port;
		}
		
		public static void ClearLastLoginHistory()
		{
		}
		
		public static void UnregisterSharedPropertyNotifications()
		{
		}
		
		public static bool IsConnected()
		{
			// Returns false when no connection exists, so it can be called before Connect.
			return Instance.connection != null && Instance.connection.IsConnected();
		}
		
		public static void AddEventHandler(OnConnectedDelegate handler)
		{
			// Removing before adding leaves a handler subscribed once however often it is
			// registered; removing a delegate that is absent does nothing.
			Instance.OnConnected -= handler;
			Instance.OnConnected += handler;
		}
		
		public static void AddEventHandler(DisconnectedDelegateWithDescription handler)
		{
			Instance.disconnectedWithDescription -= handler;
			Instance.disconnectedWithDescription += handler;
		}
		
		public static void AddEventHandler(DisconnectedDelegate handler)
		{
			Instance.disconnected -= handler;
			Instance.disconnected += handler;
		}
		
		public static void AddEventHandler(PlatformMessageDelegate handler, Type type)
		{
			PlatformMessageDelegate handlers;
			// When type has no entry, handlers stays null; null minus handler is null and adding
			// handler then gives handler alone, so each handler is stored once per type.
			Instance.typeHandlers.TryGetValue(type, out handlers);
			Instance.typeHandlers[type] = handlers - handler + handler;
		}
		
		public static void RemoveEventHandler(DisconnectedDelegateWithDescription handler)
		{
			Instance.disconnectedWithDescription -= handler;
		}
		
		public static void RemoveEventHandler(DisconnectedDelegate handler)
		{
			Instance.disconnected -= handler;
		}
		
		public static void RemoveEventHandler(ConnectedDelegate handler)
		{
			// OnConnected holds OnConnectedDelegate instances, and delegates of different types
			// never compare equal, so an equal one is rebuilt from the handler's target and
			// method. For a multicast handler, Target and Method describe only its last entry.
			Instance.OnConnected -= (OnConnectedDelegate)Delegate.CreateDelegate(typeof(OnConnectedDelegate), handler.Target, handler.Method);
		}
		
		public static string NextTransaction()
		{
			// The increment is atomic, so concurrent callers get distinct values and the first
			// call returns "1". After int.MaxValue the counter wraps, so the next value is
			// "-2147483648".
			return System.Threading.Interlocked.Increment(ref lastTransaction).ToString();
		}
		
		private static string TransactionOf(object gluonMessage)
		{
			// Reads a field named transaction from the message's runtime type by reflection;
			// AddGluonMessage and RemoveGluonMessage key gluonMessages by this value, and
			// TriggerMessageDelegates matches replies against it.
			return (string)gluonMessage.GetType().GetField("transaction", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(gluonMessage);
		}
		
		public static void AddGluonMessage(object gluonMessage)
		{
			lock (Instance.gluonMessages)
			{
				// A second message with the same transaction replaces the first, which then never
				// receives its reply.
				Instance.gluonMessages[TransactionOf(gluonMessage)] = gluonMessage;
			}
		}
		
		public static void RemoveGluonMessage(object gluonMessage)
		{
			lock (Instance.gluonMessages)
			{
				// Does nothing if the transaction is no longer pending, for example after its
				// reply has arrived.
				Instance.gluonMessages.Remove(TransactionOf(gluonMessage));
			}
		}
		
		public static void StartTimerForTimeout(float timeout)
		{
		}
		
		public static void SendMessage(object message)
		{
			Instance.connection.Send(message);
		}
		
		public static void RegisterMessage(Type type, string name)
		{
			Instance.MapTypeToAssembly(type);
		}
		
		public bool UseWebSockets
		{
			set
			{
			}
		}
		
		public Dictionary<string, string> typeAssemblies
		{
			set
			{
			}
		}
		
		protected void Awake()
		{
		}
		
		public void OnNonGluonException(Exception ex, List<StackFrame> stackFrames)
		{
		}
		
		protected void Update()
		{
			// Update runs each frame while the component is enabled, so ProcessQueue on the
			// connection is serviced once per frame.
			Think();
		}
		
		protected void OnDestroy()
		{
			// Closes the link when the component or its GameObject is destroyed, for example on
			// application quit.
			if (connection != null)
			{
				connection.Disconnect(DisconnectReason.ClientInitiated);
			}
		}
		
		public void Think()
		{
			if (connection != null)
			{
				connection.ProcessQueue();
			}
		}
		
		public static void Connect()
		{
			GluonClient client = Instance;
			client.state = ClientState.Connecting;
			// A new connection object is made on each call, and all of its callbacks are set
			// before Connect is called, so the connect result and any early message already have a
			// handler.
			client.connection = new RawSocketConnection();
			client.connection.onConnectDelegate = client.OnEdgeConnect;
			client.connection.onMessageDelegate = client.OnEdgeMessage;
			client.connection.onDisconnectDelegate = client.OnEdgeDisconnect;
			client.connection.onExceptionDelegate = client.OnEdgeConnectionException;
			client.connection.onLogMessageDelegate = client.OnEdgeConnectionLogMessage;
			client.connection.Connect();
		}
		
		public static void Disconnect()
		{
			Disconnect(DisconnectReason.ClientInitiated);
		}
		
		public static void Disconnect(DisconnectReason reason)
		{
			// Does nothing without a connection. OnEdgeDisconnect later moves the state from
			// Disconnecting to Disconnected and drops the connection.
			if (Instance.connection != null)
			{
				Instance.state = ClientState.Disconnecting;
				Instance.connection.Disconnect(reason);
			}
		}
		
		public void SubscribeToMessage(Type type, OnMessageDelegate function)
		{
		}
		
		public void RegisterForMessage(string passthrough, OnMessageDelegate callback)
		{
			// A later registration for the same passthrough replaces the earlier callback.
			passthroughCallbacks[passthrough] = callback;
		}
		
		public void UnregisterFromMessage(string passthrough)
		{
			passthroughCallbacks.Remove(passthrough);
		}
		
		public void UnsubscribeFromMessage(Type type, OnMessageDelegate function)
		{
		}
		
		public void MapTypeToAssembly(Type type)
		{
		}
		
		public void LogMessage(string messageText, LogLevel logLevel, int systemId)
		{
			if (OnLogMessage != null)
			{
				OnLogMessage(messageText, logLevel, systemId);
			}
		}
		
		private void OnEdgeConnect(bool success)
		{
			// State is set before OnConnected runs, so handlers already see Connected or
			// Disconnected.
			state = success ? ClientState.Connected : ClientState.Disconnected;
			LogMessage(success ? "Connected to the edge server" : "Could not connect to the edge server", success ? LogLevel.Info : LogLevel.Error, LOGID_SDK);
			if (OnConnected != null)
			{
				OnConnected(success);
			}
		}
		
		private void OnEdgeConnectionException(Exception ex)
		{
			if (OnException != null)
			{
				// Passing true asks StackTrace for file and line information where debug symbols
				// are available.
				OnException(ex, new List<StackFrame>(new StackTrace(ex, true).GetFrames()));
			}
		}
		
		private void OnEdgeConnectionLogMessage(string messageText, LogLevel logLevel)
		{
			LogMessage(messageText, logLevel, LOGID_SDK);
		}
		
		private void OnEdgeDisconnect(DisconnectReason reason)
		{
			// Suppose a DisconnectionNotification earlier carried "clientinitiated":
			// Enum.TryParse, ignoring case, stored ClientInitiated. When the edge then reports
			// Unknown, the handlers receive ClientInitiated with the description
			// "clientinitiated".
			if (reason == DisconnectReason.Unknown && announcedReason != null)
			{
				reason = announcedReason.Value;
			}
			string description = disconnectReasonDescription;
			// Cleared before the handlers run, so a later connection starts without a stale
			// reason.
			announcedReason = null;
			disconnectReasonDescription = null;
			state = ClientState.Disconnected;
			// Dropping the connection makes IsConnected false and turns Disconnect into a no-op
			// until the next Connect.
			connection.Dispose();
			connection = null;
			LogMessage("Disconnected from the edge server: " + reason, LogLevel.Info, LOGID_SDK);
			if (disconnectedWithDescription != null)
			{
				disconnectedWithDescription(reason, description);
			}
			if (disconnected != null)
			{
				disconnected();
			}
		}
		
		private void OnEdgeMessage(object message)
		{
			TriggerMessageDelegates(message);
		}
		
		// A reply goes to the message waiting for its transaction, else to the callback for its
		// passthrough; a notification goes to the handlers of its type
		private void TriggerMessageDelegates(object message)
		{
			// Any other message type throws InvalidCastException here.
			zenmetor.Gluon.Game.Generated.CGSRunnableResponseMessage raw = (zenmetor.Gluon.Game.Generated.CGSRunnableResponseMessage)message;
			object gluonMessage = null;
			// Only the lookup and removal hold the lock; the reply itself is handled outside it.
			lock (gluonMessages)
			{
				if (raw.transaction != null && gluonMessages.TryGetValue(raw.transaction, out gluonMessage))
				{
					// Removed before handling, so each transaction receives at most one reply.
					gluonMessages.Remove(raw.transaction);
				}
			}
			if (gluonMessage != null)
			{
				// OnGluonResponse is found by name as a non-public instance method and is given
				// the raw message.
				gluonMessage.GetType().GetMethod("OnGluonResponse", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(gluonMessage, new object[] { raw });
				return;
			}
			OnMessageDelegate callback;
			if (raw.passthrough != null && passthroughCallbacks.TryGetValue(raw.passthrough, out callback))
			{
				// Removed before the call, so the callback can register again for the same
				// passthrough.
				passthroughCallbacks.Remove(raw.passthrough);
				callback(raw);
				return;
			}
			if (raw.cls == typeof(DisconnectionNotification).Name)
			{
				// the server says why it is about to close the connection
				disconnectReasonDescription = raw.values["disconnectionReason"].GetString();
				DisconnectReason reason;
				// Parsing ignores case, and a numeric string such as "7" also succeeds even when
				// no member has that value. Text that does not parse leaves announcedReason unset
				// but keeps the description.
				if (Enum.TryParse(disconnectReasonDescription, true, out reason))
				{
					announcedReason = reason;
				}
				// Returning here means the type handlers never see this notification.
				return;
			}
			foreach (KeyValuePair<Type, PlatformMessageDelegate> handler in typeHandlers)
			{
				// Matching is by short type Name, so when two registered types share a name, the
				// one the dictionary yields first wins.
				if (handler.Key.Name == raw.cls)
				{
					// Passing true allows a non-public parameterless constructor; a type without
					// one throws MissingMethodException.
					object notification = Activator.CreateInstance(handler.Key, true);
					MessageFields.Fill(notification, raw.values);
					handler.Value(notification);
					return;
				}
			}
			LogMessage("Unhandled message " + raw.cls, LogLevel.Warning, LOGID_SDK);
		}
		
		public void ResetHeartbeatState()
		{
		}
		
		public void SetTimeout(GluonClient.TimeoutCallback timeoutCallback, float interval, string passthrough)
		{
		}
		
		private void CheckTimeouts()
		{
		}
		
		private void SendHeartbeat()
		{
		}
		
		private void CheckConditions()
		{
		}
		
		public void AddConditionalCallback(GluonClient.ConditionalCallback conditionalCallback)
		{
		}
		
		private void LateUpdate()
		{
		}
		
		public void ExceptionDetailsToErrorLog(Exception ex, string stackTrace)
		{
		}
		
		private enum ClientState
		{
			Connecting = 0,
			Connected = 1,
			AuthenticationFailed = 2,
			Authorized = 3,
			Disconnecting = 4,
			Disconnected = 5,
		}
		
		private enum AuthType
		{
			AuthenticatePlayer = 0,
			CreatePlayer = 1,
			AuthenticateFacebookPlayer = 2,
			AuthenticateEmailPlayer = 3,
			RegisterFacebookPlayer = 4,
			RegisterEmailPlayer = 5,
			AuthenticateSession = 6,
		}
	}
}
