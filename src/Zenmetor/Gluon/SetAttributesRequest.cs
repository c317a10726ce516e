/*
 * Gluon request message type built from a player id and a list of PlayerAttribute values,
 * optionally with a passthrough string; its playerId and attributes properties are write-only.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class SetAttributesRequest: AbstractGluonMessage
	{
		private string _playerId;
		private List<PlayerAttribute> _attributes;
		
		public SetAttributesRequest (string playerId, List<PlayerAttribute> attributes)
		{
        }
		
		public SetAttributesRequest (string playerId, List<PlayerAttribute> attributes, string passthrough)
		{
        }


public string playerId 
{
    set
    {
    }
}

public List<PlayerAttribute> attributes 
{
    set
    {
    }
}
	}
}
