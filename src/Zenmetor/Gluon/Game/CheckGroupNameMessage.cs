/*
 * Sends a CheckGroupNameRequest under a new GluonClient transaction and hands this message, with
 * its CheckGroupNameResponse filled or marked failed, to the callback given to Send.
 */
namespace zenmetor.Gluon.Game
{
	public class CheckGroupNameMessage : GluonMessage<CheckGroupNameRequest, CheckGroupNameResponse>
	{
		public CheckGroupNameMessage.OnResponse onResponse;

		public void Send(CheckGroupNameMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(CheckGroupNameMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new CheckGroupNameResponse();
			this.onResponse = deleg;
			GluonClient.AddGluonMessage(this);
			this.Send(timeout);
		}

		/// <summary>
		/// Called from OnGluonResponse once the state is DONE or ERROR. A null callback means the
		/// reply is not reported.
		/// </summary>
		protected override void CompleteRequest()
		{
			if (this.onResponse != null)
			{
				this.onResponse(this);
			}
		}

		public delegate void OnResponse(CheckGroupNameMessage checkGroupNameMessage);
	}
}
