using System.Collections.Generic;

namespace zenmetor.Gluon.Game
{
	/// <summary>
	/// Asks for the attributes that _attributes names; the reply's status is in status_code.
	/// </summary>
	public class GetAttributesMessage
	{
		public string _playerId;

		public AttributeKind _kind;

		public List<AttributeIdentifier> _attributes = new List<AttributeIdentifier>();

		public int status_code;

		public string status_message;

		public GetAttributesMessage(string playerId, AttributeKind kind)
		{
			_playerId = playerId;
			_kind = kind;
		}
	}
}
