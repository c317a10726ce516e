/*
 * Sends a GetCurrentUTCTimeRequest under a new GluonClient transaction and hands this message,
 * with its GetCurrentUTCTimeResponse, to the stored callback. GluonImpl also passes a message of
 * this type to its time delegate when connecting fails.
 */
namespace zenmetor.Gluon.Game
{
	public class GetCurrentUTCTimeMessage : GluonMessage<GetCurrentUTCTimeRequest, GetCurrentUTCTimeResponse>
	{
		public GetCurrentUTCTimeMessage.OnResponse onResponse;

		public void Send(GetCurrentUTCTimeMessage.OnResponse deleg)
		{
			this.Send(deleg, DEFAULT_TIMEOUT);
		}

		public void Send(GetCurrentUTCTimeMessage.OnResponse deleg, float timeout)
		{
			this.transaction = GluonClient.NextTransaction();
			this._request.transaction = this.transaction;
			this.response = new GetCurrentUTCTimeResponse();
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

		public delegate void OnResponse(GetCurrentUTCTimeMessage getCurrentUTCTimeMessage);
	}
}
