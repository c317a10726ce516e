using System.Collections.Generic;

namespace zenmetor.Gluon.Game
{
	/// <summary>
	/// Saves the attributes in _attributes; the reply's status is in status_code.
	/// </summary>
	public class SetAttributesMessage
	{
		public string _playerId;

		public AttributeKind _kind;

		public List<PlayerAttribute> _attributes = new List<PlayerAttribute>();

		public int status_code;

		public string status_message;

		public SetAttributesMessage(string playerId, AttributeKind kind)
		{
			_playerId = playerId;
			_kind = kind;
		}
	}
}
