/*
 * Gluon request message type built from a list of PlayerAndAttributes entries, with an overload
 * that also takes a passthrough string, and a write-only playerAndAttributes property.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class SetAttributesForPlayersRequest: AbstractGluonMessage
	{
		private List<PlayerAndAttributes> _playerAndAttributes;

		public SetAttributesForPlayersRequest (List<PlayerAndAttributes> playerAndAttributes)
		{
		}

		public SetAttributesForPlayersRequest (List<PlayerAndAttributes> playerAndAttributes, string passthrough)
		{
		}


public List<PlayerAndAttributes> playerAndAttributes 
{
    set
    {
    }
}
	}
}
