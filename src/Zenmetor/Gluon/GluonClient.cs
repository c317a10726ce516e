using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	using System.Diagnostics;
	using System.Collections.Generic;
	using System;
	using UnityEngine;
	
	public class GluonClient
	{
		private const int LOGID_SDK = 0;
		
		private static readonly object _instanceMutex;
		private static GluonClient _instance;
		
		private GluonClient.ClientState state;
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
		
		public string disconnectReasonDescription;
		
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
		
		private Dictionary<string, GluonClient.OnMessageDelegate> passthroughCallbacks;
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
		}
		
		protected void OnDestroy()
		{
		}
		
		public void Think()
		{
		}
		
		public void Connect()
		{
		}
		
		public void Disconnect()
		{
		}
		
		private void Disconnect(DisconnectReason reason)
		{
		}
		
		public void SubscribeToMessage(Type type, OnMessageDelegate function)
		{
		}
		
		public void RegisterForMessage(string passthrough, OnMessageDelegate callback)
		{
		}
		
		public void UnregisterFromMessage(string passthrough)
		{
		}
		
		public void UnsubscribeFromMessage(Type type, OnMessageDelegate function)
		{
		}
		
		public void MapTypeToAssembly(Type type)
		{
		}
		
		public void LogMessage(string messageText, LogLevel logLevel, int systemId)
		{
		}
		
		private void OnEdgeConnect(bool success)
		{
		}
		
		private void OnEdgeConnectionException(Exception ex)
		{
		}
		
		private void OnEdgeConnectionLogMessage(string messageText, LogLevel logLevel)
		{
		}
		
		private void OnEdgeDisconnect(DisconnectReason reason)
		{
		}
		
		private void OnEdgeMessage(object message)
		{
		}
		
		private void TriggerMessageDelegates(object message)
		{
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
