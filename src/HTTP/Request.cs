using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace HTTP
{
	/// <summary>
	/// An HTTP/1.1 request, sent on a worker thread; Response reads the reply. onDone is called on
	/// that thread when the request ends, with the response or the exception that stopped it.
	/// </summary>
	public class Request
	{
		public string method;
		public Uri uri;
		public byte[] bytes;
		public RequestState state = RequestState.Waiting;
		public Response response;
		public Exception exception;

		public Request(string method, string url, byte[] bytes)
		{
			this.method = method;
			this.uri = new Uri(url);
			this.bytes = bytes;
		}

		public void Send(Action<Request> onDone)
		{
			ThreadPool.QueueUserWorkItem(delegate
			{
				try
				{
					using (TcpClient client = new TcpClient(uri.Host, uri.Port))
					{
						NetworkStream stream = client.GetStream();
						byte[] head = Encoding.ASCII.GetBytes(method + " " + uri.PathAndQuery + " HTTP/1.1\r\nHost: " + uri.Host + "\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
						stream.Write(head, 0, head.Length);
						stream.Write(bytes, 0, bytes.Length);
						state = RequestState.Reading;
						Response reply = new Response();
						reply.ReadFromStream(stream);
						response = reply;
					}
				}
				catch (Exception e)
				{
					exception = e;
				}
				state = RequestState.Done;
				try
				{
					onDone(this);
				}
				catch (Exception e)
				{
					UnityEngine.Debug.LogException(e);
				}
			});
		}
	}
}
