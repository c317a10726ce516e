/*
 * Typed wrapper over GluonMessage for ChangeGroupNameRequest and ChangeGroupNameResponse. The
 * callback overload of Send prepares the transaction, response and callback, then calls the base
 * Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class ChangeGroupNameMessage : GluonMessage<ChangeGroupNameRequest, ChangeGroupNameResponse>
	{
		public ChangeGroupNameMessage.OnResponse onResponse;

		public void Send(ChangeGroupNameMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(ChangeGroupNameMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must be set first through the request setter; a null request throws
			// here.
			this._request.transaction = this.transaction;
			this.response = new ChangeGroupNameResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(ChangeGroupNameMessage changeGroupNameMessage);
	}
}
