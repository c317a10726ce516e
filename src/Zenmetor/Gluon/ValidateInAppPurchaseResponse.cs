/*
 * Gluon response message type for receipt validation, declaring a valid flag, a product id and a
 * PlayerInfo, each with a write-only property.
 */
using zenmetor.Telbeto;
namespace zenmetor.Gluon
{
	public class ValidateInAppPurchaseResponse: AbstractGluonResponseMessage
	{
		private bool _valid;
		private string _productId;
		private PlayerInfo _playerInfo;
		
		public ValidateInAppPurchaseResponse ()
		{
		}


public bool valid 
{
    set
    {
    }
}

public string productId 
{
    set
    {
    }
}

public PlayerInfo playerInfo 
{
    set
    {
    }
}

	}
}
