/*
 * Sends a DeleteGroupMemberAttributesForAllMembersRequest under a new GluonClient transaction and,
 * once the reply is handled, passes this message with its
 * DeleteGroupMemberAttributesForAllMembersResponse to the stored callback.
 */
namespace zenmetor.Gluon.Game
{
	public class DeleteGroupMemberAttributesForAllMembersMessage : GluonMessage<DeleteGroupMemberAttributesForAllMembersRequest, DeleteGroupMemberAttributesForAllMembersResponse>
	{
		public DeleteGroupMemberAttributesForAllMembersMessage.OnResponse onResponse;

		public void Send(DeleteGroupMemberAttributesForAllMembersMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(DeleteGroupMemberAttributesForAllMembersMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			// The request must already be assigned through the request setter, or this line
			// throws.
			this._request.transaction = this.transaction;
			this.response = new DeleteGroupMemberAttributesForAllMembersResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Called from OnGluonResponse once the state is DONE or ERROR. A null callback means
		/// nothing is reported.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(DeleteGroupMemberAttributesForAllMembersMessage deleteGroupMemberAttributesForAllMembersMessage);
	}
}
