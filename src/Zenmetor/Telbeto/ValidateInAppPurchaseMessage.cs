/*
 * Purchase validation message: the Send overloads store the callback, and CompleteRequest delivers
 * this message through it.
 */
using CoreLib;
using zenmetor.Gluon;

namespace zenmetor.Telbeto
{
	public class ValidateInAppPurchaseMessage : TelbetoMessage<ValidateInAppPurchaseRequest, ValidateInAppPurchaseResponse>
	{
		public delegate void OnResponse(ValidateInAppPurchaseMessage validateInAppPurchaseMessage);

		public OnResponse onResponse;
		
		public void Send(OnResponse deleg)
		{
			onResponse = deleg;
			
			Send();
		}
		
		public void Send(OnResponse deleg, float timeout)
		{
			onResponse = deleg;
			
			Send(timeout);
		}

		protected override void CompleteRequest()
		{
			// No callback stored means no notification.
			if (onResponse != null) onResponse(this);
		}
	}
}
