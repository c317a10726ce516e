/*
 * Request and response types for player currency changes, login and nickname changes. Each request
 * derives from AbstractGluonMessage and each response from AbstractGluonResponseMessage. The
 * email, Facebook, password and session login requests carry a gameId, protocolVersion and
 * clientSdkVersion alongside their credentials. Their responses all carry a session string,
 * PlayerInfo, loginId and a DateTime expireTime. Only two constructors here assign fields: the
 * three-argument AuthenticatePlayerRequest one, which takes both version values from Config rather
 * than from its caller, and the two-argument ChangeNickNameRequest one.
 */
using System;
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor
{
namespace Gluon
{
	public class ApplyCurrencyDeltaRequest : AbstractGluonMessage
	{
		/// <summary>
		/// currencyType is a raw int rather than an enum, so any integer value compiles.
		/// </summary>
		private int m_currencyType;
		/// <summary>
		/// delta is a signed int, so it can be negative as well as positive.
		/// </summary>
		private int m_delta;
		public ApplyCurrencyDeltaRequest(int currencyType, int delta)
		{
		}
		public ApplyCurrencyDeltaRequest(int currencyType, int delta, string passthrough)
		{
		}
		public int currencyType { set {} }
		public int delta { set {} }
	}
	public class ApplyCurrencyDeltaResponse : AbstractGluonResponseMessage
	{
		/// <summary>
		/// The response pairs the player's PlayerInfo with a Currency value rather than returning a
		/// bare number.
		/// </summary>
		private PlayerInfo m_playerInfo;
		private Currency m_currency;
		public ApplyCurrencyDeltaResponse()
		{
		}
		public PlayerInfo playerInfo { set {} }
		public Currency currency { set {} }
	}
	public class AuthenticateEmailPlayerRequest : AbstractGluonMessage
	{
		private string m_loginId;
		private string m_email;
		private string m_password;
		private string m_gameId;
		/// <summary>
		/// Protocol and SDK versions travel with the credentials, so they appear in every login
		/// request type in this file.
		/// </summary>
		private int m_protocolVersion;
		private string m_clientSdkVersion;
		public AuthenticateEmailPlayerRequest(string loginId, string email, string password, string gameId)
		{
		}
		public AuthenticateEmailPlayerRequest(string loginId, string email, string password, string gameId, string passthrough)
		{
		}
		public string loginId { set {} }
		public string email { set {} }
		public string password { set {} }
		public string gameId { set {} }
		public int protocolVersion { set {} }
		public string clientSdkVersion { set {} }
	}
	public class AuthenticateEmailPlayerResponse : AbstractGluonResponseMessage
	{
		private string m_session;
		private PlayerInfo m_playerInfo;
		private string m_loginId;
		public AuthenticateEmailPlayerResponse()
		{
		}
		public string session { set {} }
		public PlayerInfo playerInfo { set {} }
		public string loginId { set {} }
		/// <summary>
		/// Being a non-nullable DateTime, expireTime can never be null.
		/// </summary>
		public DateTime expireTime { set {} }
	}
	public class AuthenticateFacebookPlayerRequest : AbstractGluonMessage
	{
		private string m_loginId;
		/// <summary>
		/// Besides the access token, this request carries a client id and a client secret as
		/// separate strings.
		/// </summary>
		private string m_accessToken;
		private string m_clientId;
		private string m_clientSecret;
		private string m_gameId;
		private int m_protocolVersion;
		private string m_clientSdkVersion;
		public AuthenticateFacebookPlayerRequest(string loginId, string accessToken, string clientId, string clientSecret, string gameId)
		{
		}
		public AuthenticateFacebookPlayerRequest(string loginId, string accessToken, string clientId, string clientSecret, string gameId, string passthrough)
		{
		}
		public string loginId { set {} }
		public string accessToken { set {} }
		public string clientId { set {} }
		public string clientSecret { set {} }
		public string gameId { set {} }
		public int protocolVersion { set {} }
		public string clientSdkVersion { set {} }
	}
	public class AuthenticateFacebookPlayerResponse : AbstractGluonResponseMessage
	{
		private string m_session;
		private PlayerInfo m_playerInfo;
		private string m_loginId;
		public AuthenticateFacebookPlayerResponse()
		{
		}
		public string session { set {} }
		public PlayerInfo playerInfo { set {} }
		public string loginId { set {} }
		public DateTime expireTime { set {} }
	}
	public class AuthenticatePlayerRequest : AbstractGluonMessage
	{
		private string m_loginId;
		private string m_password;
		private string m_gameId;
		private int m_protocolVersion;
		private string m_clientSdkVersion;
		/// <summary>
		/// Only the login id, password and game id come from the caller. The two version values are
		/// read from Config at construction time, so a request built before Config changes keeps
		/// the values that were current then.
		/// </summary>
		public AuthenticatePlayerRequest(string loginId, string password, string gameId)
		{
			m_loginId = loginId;
			m_password = password;
			m_gameId = gameId;
			m_protocolVersion = Config.protocolVersion;
			m_clientSdkVersion = Config.clientSdkVersion;
		}
		public AuthenticatePlayerRequest(string loginId, string password, string gameId, string passthrough)
		{
		}
		public string loginId { set {} }
		public string password { set {} }
		public string gameId { set {} }
		public int protocolVersion { set {} }
		public string clientSdkVersion { set {} }
	}
	public class AuthenticatePlayerResponse : AbstractGluonResponseMessage
	{
		private string m_loginId;
		private PlayerInfo m_playerInfo;
		private string m_session;
		public AuthenticatePlayerResponse()
		{
		}
		public string loginId { set {} }
		public PlayerInfo playerInfo { set {} }
		public string session { set {} }
		public DateTime expireTime { set {} }
	}
	public class AuthenticateSessionRequest : AbstractGluonMessage
	{
		private string m_loginId;
		private string m_sessionId;
		private string m_gameId;
		private int m_protocolVersion;
		private string m_clientSdkVersion;
		/// <summary>
		/// Takes an existing session id in place of a password, alongside the login and game ids.
		/// </summary>
		public AuthenticateSessionRequest(string loginId, string sessionId, string gameId)
		{
		}
		public AuthenticateSessionRequest(string loginId, string sessionId, string gameId, string passthrough)
		{
		}
		public string loginId { set {} }
		public string sessionId { set {} }
		public string gameId { set {} }
		public int protocolVersion { set {} }
		public string clientSdkVersion { set {} }
	}
	public class AuthenticateSessionResponse : AbstractGluonResponseMessage
	{
		private string m_session;
		private PlayerInfo m_playerInfo;
		private string m_loginId;
		public AuthenticateSessionResponse()
		{
		}
		public string session { set {} }
		public PlayerInfo playerInfo { set {} }
		public string loginId { set {} }
		public DateTime expireTime { set {} }
	}
	public class ChangeNickNameRequest : AbstractGluonMessage
	{
		private string m_currentName;
		private string m_proposedName;
		/// <summary>
		/// Both names are stored exactly as given; nothing checks that they differ or that either
		/// is non-null.
		/// </summary>
		public ChangeNickNameRequest(string currentName, string proposedName)
		{
			m_currentName = currentName;
			m_proposedName = proposedName;
		}
		public ChangeNickNameRequest(string currentName, string proposedName, string passthrough)
		{
		}
		public string currentName { set {} }
		public string proposedName { set {} }
	}
	public class ChangeNickNameResponse : AbstractGluonResponseMessage
	{
		private List<string> m_suggestedNames;
		public ChangeNickNameResponse()
		{
		}
		/// <summary>
		/// This is the only property in the file with a get accessor. It returns the stored list
		/// reference itself, so a caller that changes the returned list changes the response's
		/// list. It yields null unless m_suggestedNames has been assigned.
		/// </summary>
		public List<string> suggestedNames { get { return m_suggestedNames; } set {} }
	}
}
}
