/*
 * Typed wrapper over GluonMessage for GetAllGroupMemberAttributesRequest and
 * GetAllGroupMemberAttributesResponse. The callback overload of Send prepares the transaction,
 * response and callback, then calls the base Send(timeout).
 */
namespace zenmetor.Gluon.Game
{
	public class GetAllGroupMemberAttributesMessage : GluonMessage<GetAllGroupMemberAttributesRequest, GetAllGroupMemberAttributesResponse>
	{
		public GetAllGroupMemberAttributesMessage.OnResponse onResponse;

		public void Send(GetAllGroupMemberAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetAllGroupMemberAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must be set first through the request setter; a null request throws on
			// this line.
			this._request.transaction = this.transaction;
			this.response = new GetAllGroupMemberAttributesResponse();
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

		public delegate void OnResponse(GetAllGroupMemberAttributesMessage getAllGroupMemberAttributesMessage);
	}
}
