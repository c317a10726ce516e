/*
 * Typed wrapper over GluonMessage for CreateGroupRequest and CreateGroupResponse. The callback
 * overload of Send stamps a transaction, resets the response and stores the callback before the
 * base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class CreateGroupMessage : GluonMessage<CreateGroupRequest, CreateGroupResponse>
	{
		public CreateGroupMessage.OnResponse onResponse;

		public void Send(CreateGroupMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(CreateGroupMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must be set through the request setter beforehand, or this throws.
			this._request.transaction = this.transaction;
			this.response = new CreateGroupResponse();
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

		public delegate void OnResponse(CreateGroupMessage createGroupMessage);
	}
}
