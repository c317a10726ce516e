/*
 * Carries a GetAllMyGroupMemberAttributesRequest to the server and reports back through
 * OnResponse. The caller reads the outcome from response, status_code or status_message on the
 * message it receives.
 */
namespace zenmetor.Gluon.Game
{
	public class GetAllMyGroupMemberAttributesMessage : GluonMessage<GetAllMyGroupMemberAttributesRequest, GetAllMyGroupMemberAttributesResponse>
	{
		public GetAllMyGroupMemberAttributesMessage.OnResponse onResponse;

		public void Send(GetAllMyGroupMemberAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetAllMyGroupMemberAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			// Each send gets a new response, so a reused message does not show the previous
			// reply's fields.
			this.response = new GetAllMyGroupMemberAttributesResponse();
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

		public delegate void OnResponse(GetAllMyGroupMemberAttributesMessage getAllMyGroupMemberAttributesMessage);
	}
}
