/*
 * Gluon response message type holding a private PlayerAndAttributes list, exposed through a
 * write-only playerAndAttributes property.
 */
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor.Gluon
{
	public class SetAttributesForPlayersResponse: AbstractGluonResponseMessage
	{
		private List<PlayerAndAttributes> _playerAndAttributes;
		
		public SetAttributesForPlayersResponse ()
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
