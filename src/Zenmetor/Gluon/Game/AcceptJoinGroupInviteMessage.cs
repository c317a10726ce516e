/*
 * Sends an AcceptJoinGroupInviteRequest under a fresh transaction from GluonClient and, when
 * OnGluonResponse handles the reply, passes this message with its AcceptJoinGroupInviteResponse to
 * the callback given to Send.
 */
namespace zenmetor.Gluon.Game
{
	public class AcceptJoinGroupInviteMessage : GluonMessage<AcceptJoinGroupInviteRequest, AcceptJoinGroupInviteResponse>
	{
		public AcceptJoinGroupInviteMessage.OnResponse onResponse;

		public void Send(AcceptJoinGroupInviteMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(AcceptJoinGroupInviteMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new AcceptJoinGroupInviteResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Called from OnGluonResponse after the state and response.success are set. With no
		/// callback stored, the reply is dropped without notice.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(AcceptJoinGroupInviteMessage acceptJoinGroupInviteMessage);
	}
}
