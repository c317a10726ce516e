/*
 * EdgeConnection implementation backed by a WebSocket4Net WebSocket instead of a raw TCP socket.
 * It declares the same outbound members as RawSocketConnection: two wait handles, a lock, and
 * pending and active lists of byte segments meant for a send thread.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using WebSocket4Net;
using fastJSON;

namespace zenmetor.Gluon
{
	public class WebSocketConnection : EdgeConnection, IDisposable
	{
		private const int HeaderBufferSize = 4;
		private const int MinBufferSize = 1024;
		
		private WebSocket socket = null;

		/// <summary>
		/// Reports connected only when a socket exists and its state is Open, so Connecting,
		/// Closing and Closed all give false.
		/// </summary>
		public override bool IsConnected()
		{
			return socket != null && socket.State == WebSocketState.Open;
		}
		protected DynamicObjectPool<byte[]> bufferPool = null;
		
		// outbound message member variables
		private EventWaitHandle exitEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
		/// <summary>
		/// Auto-reset, so each Set releases at most one waiting thread and then clears itself,
		/// unlike the manual-reset exitEvent, which stays signaled once set.
		/// </summary>
		private EventWaitHandle messageWaiting = new EventWaitHandle(false, EventResetMode.AutoReset);
		private object sendLock = new object();
		private List<ArraySegment<byte>> activeSendBuffers = null;
		private List<ArraySegment<byte>> pendingSendBuffers = new List<ArraySegment<byte>>();
		private Thread sendThread = null;
		
		public WebSocketConnection()
		{
		}

		public override void Connect(string host, int port)
		{
		}
		
		public override void Disconnect(DisconnectReason reason)
		{
		}
		
		public override void Send(object message)
		{
		}
		
		private void OnConnect(object sender, EventArgs context)
		{
		}
		
		private void OnDisconnect(object sender, EventArgs context)
		{
		}
		
		private void OnError(object sender, SuperSocket.ClientEngine.ErrorEventArgs context)
		{
		}
		
		private void OnReceive(object sender, MessageReceivedEventArgs context)
		{
		}
		
		private void OnData(object sender, DataReceivedEventArgs context)
		{
		}
		
		private void SendThreadProc()
		{
		}
		
		public struct Packet
		{
			public int size;
			public byte debug;
			
			public byte[] objectData;
			public int objectDataSize;
		}
	}
}
