using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using fastJSON;

namespace zenmetor.Gluon
{
	public class RawSocketConnection : EdgeConnection, IDisposable
	{
		private const int HeaderBufferSize = 4;
		private const int MinBufferSize = 1024;
		
		private Socket socket = null;

		public override bool IsConnected()
		{
			return IsSocketConnected();
		}
		protected DynamicObjectPool<byte[]> bufferPool = null;
		
		// header/message receive members
		// NOTE: the SocketAsyncEventArgs methods (Send and Receive) are much faster but require
		//  that ALL buffers used are pinned with Marshal.PinnedHandle or the memory will be
		//	copied! Although our memory is big, it costs just as much to pin as it does to copy and we
		//	have extreme memory and performance constraints on mobile so we're going to stick with
		//  BeginReceive/BeginSend and use a buffer pool.
		private byte[] headerBuffer = new byte[HeaderBufferSize];
		private int headerBufferOffset = 0;
		private byte[] recvBuffer = null;
		private int recvBufferOffset = 0;
		private int recvBufferExpectedSize = 0;
		
		// outbound message member variables
		private EventWaitHandle exitEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
		private EventWaitHandle messageWaiting = new EventWaitHandle(false, EventResetMode.AutoReset);
		private object sendLock = new object();
		private List<ArraySegment<byte>> activeSendBuffers = null;
		private List<ArraySegment<byte>> pendingSendBuffers = new List<ArraySegment<byte>>();
		private Thread sendThread = null;
		
		public RawSocketConnection()
		{
		}


		
		public override void Connect(string host, int port)
		{
			Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
			socket.BeginConnect(host, port, base.ConnectCallback, socket);
		}
		
		public override void Disconnect(DisconnectReason reason)
		{
			CloseSocket(reason);
		}
		
		public override void Send(object message)
		{
			int count;
			byte[] frame = EdgeMessageTypes.Serialize(message, out count);
			QueueSend(frame, count);
		}

		/// <summary>
		/// Begins the connection process.
		/// We have to do the host name lookup asynchronously (even though it's on an IP by default) 
		/// because of Android issue #21964: "Calling InetAddress.getAllByName from Mono hangs until ANR".
		/// </summary>
		/// <param name='ipAddr'>
		/// IP address.
		/// </param>
		/// <param name='port'>
		/// Port.
		/// </param>
		private void BeginConnect(IPAddress ipAddr, int port)
		{
		}
		
		private void GetHostEntryCallback(IAsyncResult ar)
		{
		}
		
		private void ConnectCallback(IAsyncResult ar)
		{
		}

		private void StartHeaderRead(bool continuationOfExistingRead)
		{
		}

		private void ReadHeaderCallback(IAsyncResult ar)
		{
		}

		private void StartMessageRead()
		{
		}
		
		private void ReadBodyCallback(IAsyncResult ar)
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
