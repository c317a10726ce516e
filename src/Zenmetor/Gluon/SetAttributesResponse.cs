/*
 * Gluon response message type with a private PlayerInfo field and a write-only playerInfo
 * property.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	public class SetAttributesResponse: AbstractGluonResponseMessage
	{
		private PlayerInfo _playerInfo;
		
		public SetAttributesResponse ()
		{
		}


public PlayerInfo playerInfo 
{
    set
    {
    }
}

	}
}
