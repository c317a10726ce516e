/*
 * Builds a join-room request, tags it with a fresh transaction number, registers it with
 * GluonClient and passes this message to the given callback on completion.
 */
namespace zenmetor.Gluon.Game
{
	public class JoinRoomMessage : GluonMessage<JoinRoomRequest, JoinRoomResponse>
	{
		public JoinRoomMessage.OnResponse onResponse;

		public void Send(JoinRoomMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(JoinRoomMessage.OnResponse deleg, float timeout)
		{
			// The same number goes onto the request, so the message and its request carry one id
			// per Send.
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new JoinRoomResponse();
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

		public delegate void OnResponse(JoinRoomMessage joinRoomMessage);
	}
}
