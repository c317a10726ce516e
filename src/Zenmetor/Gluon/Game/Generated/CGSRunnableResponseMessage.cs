using System.Collections.Generic;
using System.Text.Json;

namespace zenmetor.Gluon.Game.Generated
{
	/// <summary>
	/// A message as it comes from the server: its class name, the request's transaction or
	/// passthrough, a status that is null on success and the error text otherwise, and the other
	/// values by field name.
	/// </summary>
	public class CGSRunnableResponseMessage
	{
		public string cls;

		public string transaction;

		public string passthrough;

		public SystemSafeString status;

		public Dictionary<string, JsonElement> values = new Dictionary<string, JsonElement>();
	}
}
