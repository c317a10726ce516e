/*
 * Mail message types carried as Gluon messages. MailMessage is a plain data class holding one
 * message's sender and recipient PlayerInfo, subject, body, read flag and tag list, and
 * MailMessageNotification wraps a single MailMessage. The request types derive from
 * AbstractGluonMessage and the response types from AbstractGluonResponseMessage.
 * MarkMailAsReadResponse and SendMailResponse each carry a single id string. Each request type
 * also has an overload that takes an extra passthrough string after its other arguments.
 */
using System;
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor
{
namespace Gluon
{
	public class MailMessage
	{
		public const string SUBJECT_SPLIT_SEPERATOR_STR = ":\t:";
		/// <summary>
		/// A one-element array holding the separator, which is the shape the String.Split(string[],
		/// StringSplitOptions) overload takes. As a static readonly field it is built once and
		/// shared, but its element can still be reassigned, so callers must not write to it.
		/// </summary>
		public static readonly string[] SUBJECT_SPLIT_SEPERATOR = { SUBJECT_SPLIT_SEPERATOR_STR };
		private string m_id;
		private PlayerInfo m_fromPlayerInfo;
		private PlayerInfo m_toPlayerInfo;
		private string m_subject;
		private string m_body;
		private bool m_isRead;
		/// <summary>
		/// Tags are kept as a List&lt;string&gt; rather than a single string, so a message can
		/// carry any number of them, including none.
		/// </summary>
		private List<string> m_tags;
		public MailMessage(string id, PlayerInfo fromPlayerInfo, PlayerInfo toPlayerInfo, string subject, string body, bool isRead, DateTime createDate, List<string> tags)
		{
		}
		public MailMessage()
		{
		}
		public string id { set {} }
		public PlayerInfo fromPlayerInfo { set {} }
		public PlayerInfo toPlayerInfo { set {} }
		public string subject { set {} }
		public string body { set {} }
		public bool isRead { set {} }
		public DateTime createDate { set {} }
		public List<string> tags { set {} }
	}
	public class MailMessageNotification : AbstractGluonMessage
	{
		private MailMessage m_message;
		public MailMessageNotification(MailMessage message)
		{
		}
		public MailMessageNotification(MailMessage message, string passthrough)
		{
		}
		public MailMessageNotification()
		{
		}
		public MailMessage message { set {} }
	}
	public class MarkMailAsReadRequest : AbstractGluonMessage
	{
		private string m_id;
		public MarkMailAsReadRequest(string id)
		{
		}
		public MarkMailAsReadRequest(string id, string passthrough)
		{
		}
		public string id { set {} }
	}
	public class MarkMailAsReadResponse : AbstractGluonResponseMessage
	{
		private string m_id;
		public MarkMailAsReadResponse()
		{
		}
		public string id { set {} }
	}
	public class SendMailRequest : AbstractGluonMessage
	{
		/// <summary>
		/// Sender and recipient are plain id strings here, whereas MailMessage holds a full
		/// PlayerInfo for each.
		/// </summary>
		private string m_fromPlayerId;
		private string m_toPlayerId;
		private string m_subject;
		private string m_body;
		private List<string> m_tags;
		public SendMailRequest(string fromPlayerId, string toPlayerId, string subject, string body)
		{
		}
		public SendMailRequest(string fromPlayerId, string toPlayerId, string subject, string body, List<string> tags)
		{
		}
		/// <summary>
		/// expiryDate is a DateTime?, so null can be passed; the four- and five-argument overloads
		/// take no expiry date at all.
		/// </summary>
		public SendMailRequest(string fromPlayerId, string toPlayerId, string subject, string body, List<string> tags, DateTime? expiryDate)
		{
		}
		public string fromPlayerId { set {} }
		public string toPlayerId { set {} }
		public string subject { set {} }
		public string body { set {} }
		public List<string> tags { set {} }
		public DateTime? expiryDate { set {} }
	}
	public class SendMailResponse : AbstractGluonResponseMessage
	{
		private string m_id;
		public SendMailResponse()
		{
		}
		public string id { set {} }
	}
}
}
