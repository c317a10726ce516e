using System.Collections.Generic;

namespace zenmetor.Gluon.Game.Generated
{
	/// <summary>
	/// A reply as it comes from the server: the request's transaction, a status that is null on
	/// success and the error text otherwise, and the reply's values by field name.
	/// </summary>
	public class RunnableResponse
	{
		public string transaction;

		public string passthrough;

		public string status;

		public Dictionary<string, object> values = new Dictionary<string, object>();
	}
}
