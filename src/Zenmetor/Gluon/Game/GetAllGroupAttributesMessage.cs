/*
 * Sends a GetAllGroupAttributesRequest under a new GluonClient transaction and, once
 * OnGluonResponse handles the reply, passes this message with its GetAllGroupAttributesResponse to
 * the stored callback.
 */
namespace zenmetor.Gluon.Game
{
	public class GetAllGroupAttributesMessage : GluonMessage<GetAllGroupAttributesRequest, GetAllGroupAttributesResponse>
	{
		public GetAllGroupAttributesMessage.OnResponse onResponse;

		public void Send(GetAllGroupAttributesMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetAllGroupAttributesMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new GetAllGroupAttributesResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Called from OnGluonResponse with the state already DONE or ERROR. A null callback drops
		/// the reply.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(GetAllGroupAttributesMessage getAllGroupAttributesMessage);
	}
}
