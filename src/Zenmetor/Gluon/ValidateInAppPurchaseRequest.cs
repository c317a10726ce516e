/*
 * Gluon request message type carrying a purchase receipt string, optionally with a passthrough
 * string.
 */
namespace zenmetor.Gluon
{
	public class ValidateInAppPurchaseRequest: AbstractGluonMessage
	{
		private string _receipt;

		public ValidateInAppPurchaseRequest (string receipt)
		{
		}
		
		public ValidateInAppPurchaseRequest (string receipt, string passthrough)
		{
		}


public string receipt 
{
    set
    {
    }
}
	}
}
