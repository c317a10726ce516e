/*
 * Sends a DeleteJoinGroupInviteRequest under a fresh GluonClient transaction and hands this
 * message, with its DeleteJoinGroupInviteResponse, to the callback given to Send.
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteJoinGroupInviteMessage : GluonMessage<DeleteJoinGroupInviteRequest, DeleteJoinGroupInviteResponse>
	{
		public DeleteJoinGroupInviteMessage.OnResponse onResponse;

		public void Send(DeleteJoinGroupInviteMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteJoinGroupInviteMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new DeleteJoinGroupInviteResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Runs inside OnGluonResponse's lock once the state and response.success are set. With no
		/// callback the reply is dropped.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(DeleteJoinGroupInviteMessage deleteJoinGroupInviteMessage);
	}
}
