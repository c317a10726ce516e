/*
 * Sends a leave-room request under a new transaction number and reports back through a stored
 * callback once CompleteRequest runs.
 */
namespace zenmetor.Gluon.Game
{
	public class LeaveRoomMessage : GluonMessage<LeaveRoomRequest, LeaveRoomResponse>
	{
		public LeaveRoomMessage.OnResponse onResponse;

		public void Send(LeaveRoomMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(LeaveRoomMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// Each Send starts with a fresh response, so a reused message holds no earlier reply.
			this.response = new LeaveRoomResponse();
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

		public delegate void OnResponse(LeaveRoomMessage leaveRoomMessage);
	}
}
