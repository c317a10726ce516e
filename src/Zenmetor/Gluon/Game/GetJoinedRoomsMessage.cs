/*
 * Sends a GetJoinedRoomsRequest under a fresh GluonClient transaction and, when the reply is
 * handled, passes this message with its GetJoinedRoomsResponse to the callback given to Send.
 */
namespace zenmetor.Gluon.Game
{
	public class GetJoinedRoomsMessage : GluonMessage<GetJoinedRoomsRequest, GetJoinedRoomsResponse>
	{
		public GetJoinedRoomsMessage.OnResponse onResponse;

		public void Send(GetJoinedRoomsMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetJoinedRoomsMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new GetJoinedRoomsResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Runs inside OnGluonResponse's lock after the state and response.success are set. A null
		/// callback drops the reply.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(GetJoinedRoomsMessage getJoinedRoomsMessage);
	}
}
