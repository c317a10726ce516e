/*
 * Sends an ApproveJoinGroupRequestRequest under a fresh transaction from GluonClient and, once the
 * reply is handled, passes this message with its ApproveJoinGroupRequestResponse to the stored
 * callback.
 */
namespace zenmetor.Gluon.Game
{
	public class ApproveJoinGroupRequestMessage : GluonMessage<ApproveJoinGroupRequestRequest, ApproveJoinGroupRequestResponse>
	{
		public ApproveJoinGroupRequestMessage.OnResponse onResponse;

		public void Send(ApproveJoinGroupRequestMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(ApproveJoinGroupRequestMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new ApproveJoinGroupRequestResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Runs inside OnGluonResponse's lock, after the state and response.success are set. With a
		/// null callback the reply is dropped.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(ApproveJoinGroupRequestMessage approveJoinGroupRequestMessage);
	}
}
