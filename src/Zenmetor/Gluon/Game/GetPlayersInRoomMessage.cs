/*
 * Typed wrapper over GluonMessage for GetPlayersInRoomRequest and GetPlayersInRoomResponse. Send
 * with a callback stamps a transaction, resets the response and stores the callback, then calls
 * the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class GetPlayersInRoomMessage : GluonMessage<GetPlayersInRoomRequest, GetPlayersInRoomResponse>
	{
		public GetPlayersInRoomMessage.OnResponse onResponse;

		public void Send(GetPlayersInRoomMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetPlayersInRoomMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must already be assigned through the request setter; a null request
			// throws on this line.
			this._request.transaction = this.transaction;
			this.response = new GetPlayersInRoomResponse();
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

		public delegate void OnResponse(GetPlayersInRoomMessage getPlayersInRoomMessage);
	}
}
