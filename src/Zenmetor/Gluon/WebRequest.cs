using System.Collections.Generic;
using System.IO;

namespace zenmetor.Gluon
{
	/// <summary>
	/// An HTTP request whose completion, successful or not, is handed to onDone.
	/// </summary>
	public class WebRequest
	{
		public delegate void OnDone(WebRequest request);

		public WebRequest(string url, string method, List<StreamWriter> body, WebRequest.OnDone onDone)
		{
		}
	}
}
