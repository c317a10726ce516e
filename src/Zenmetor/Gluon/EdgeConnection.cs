/*
 * Abstract client connection to an edge server. Connect posts to the edge distributor, and the
 * reply handler takes host and port from Config.edgeUri and passes them to the subclass's
 * Connect(host, port). ConnectCallback stores the socket, starts a send thread and begins an async
 * read loop over frames that hold a 4-byte big-endian length and a body, which EdgeMessageTypes
 * turns from a type code plus JSON into a message. The connect, message, disconnect and exception
 * handlers never run on socket threads: Event objects are queued and run by ProcessQueue on the
 * owner's thread. Connect must run first, because it creates the queue, lists, lock and wait
 * handles.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Net.Sockets;

using System.Net;
using System.Net.NetworkInformation;

using System.IO;
using System.Threading;
using Zenmetor.Gluon;
using WebRequest = zenmetor.Telbeto.WebRequest;

namespace zenmetor.Gluon
{
    /// <summary>
    /// Defines a connection to an edge server
    /// </summary>
    public abstract class EdgeConnection : IDisposable
    {
        // Defines some basic events that can occur during our network activities
        public delegate void OnConnectDelegate(bool success);
        /// <summary>
        /// Connect, message, disconnect and exception delegates run inside ProcessQueue on the
        /// thread that calls it, but the log delegate runs wherever a log method is called,
        /// including socket callback threads.
        /// </summary>
        public delegate void OnMessageDelegate( Object packet );
        public delegate void OnDisconnectDelegate(DisconnectReason reason);
        public delegate void OnExceptionDelegate(Exception ex);
        public delegate void OnLogMessageDelegate(string messageText, LogLevel logLevel);

        // callbacks that handle the connection events
        public OnConnectDelegate    onConnectDelegate;
        /// <summary>
        /// The event classes call these without a null check, so each must be set before
        /// ProcessQueue reaches an event of its kind.
        /// </summary>
        public OnMessageDelegate    onMessageDelegate;
        public OnDisconnectDelegate onDisconnectDelegate;
        public OnExceptionDelegate  onExceptionDelegate;
        public OnLogMessageDelegate onLogMessageDelegate;

        // MESSAGE SEQUENCE ID
        // This is used to uniquely identify each message the client
        // sends to the server. When the client sends a request to the server,
        // it performs the following:
        //     1) messageSeqId += 1
        //     2) insert messageSeqId into variable `uint messageSeqId` 
		//            in the protobuf message
        //
        //  This field cannot be incremented in the EdgeFilter because
        //  the EdgeFilter does not see every message that is sent to the server.
        protected int messageSequenceId = 0;

        /// <summary>
        /// the state this connection is currently in
        /// </summary>
        protected ConnectionState state;

        // ThreadEvent Handling

        // flag that the dispose method has been called
        private bool disposed = false;

        // queue containing all events that have been dispatched on separate threads (thread safe)
        private Queue<Event> eventQueue;
        /// <summary>
        /// Set only by ConnectCallback after a successful connect, and nulled again by Dispose.
        /// </summary>
        private Socket socket;
        /// <summary>
        /// Holds arrays for reuse. Finished receive buffers and arrays the send thread has written
        /// out both come back here, so ReadHeaderCallback may be handed either kind.
        /// </summary>
        private DynamicObjectPool<byte[]> bufferPool;
        
        // data is read into these buffers *first*
        private byte[] headerBuffer;
        /// <summary>
        /// Counts how many of the 4 header bytes have arrived, from 0 to 4, and is reset to 0 once
        /// a body is complete.
        /// </summary>
        private int headerBufferOffset;

        // message buffers are allocated on demand
        private byte[] recvBuffer;
        /// <summary>
        /// These hold the bytes of the current body received so far and the body length from its
        /// header, and both are -1 between a finished body and the next header.
        /// </summary>
        private int recvBufferOffset;
        private int recvBufferExpectedSize;

        /// <summary>
        /// Set by CloseSocket and Dispose to end the send thread, and both handles are auto-reset,
        /// so each Set releases one wait.
        /// </summary>
        private EventWaitHandle exitEvent;
        /// <summary>
        /// Set by QueueSend. Several sends before the thread wakes collapse into one wake, which
        /// still sends them all because the whole pending list is swapped out at once.
        /// </summary>
        private EventWaitHandle messageWaiting;

        /// <summary>
        /// sendLock guards pendingSendBuffers and the swap, while activeSendBuffers is touched only
        /// by the send thread, outside the lock.
        /// </summary>
        private object sendLock;
        private List<ArraySegment<byte>> activeSendBuffers;
        private List<ArraySegment<byte>> pendingSendBuffers;
        private Thread sendThread;

        /// <summary>
        /// The length prefix is 32 bits, read big-endian.
        /// </summary>
        private const int HeaderBufferSize = 4;    // 32 bit for size
        /// <summary>
        /// Smallest newly allocated receive buffer, so short messages land in arrays that are big
        /// enough to be reused for later ones.
        /// </summary>
        private const int MinBufferSize = 1024;

        /// <summary>
        /// This class only assigns Uninitialized, in Dispose, and prints the current value in
        /// ThrowExceptionWithDetails.
        /// </summary>
        public enum ConnectionState 
        {
            Uninitialized,
            Initialized,
            EdgeDistributorRequest,
            EdgeDistributorResponse,
            ResolvingDNS,
            ResolvedDNS,
            Connecting,
            Connected,
            Disconnecting,
            Disconnected
        }

        public abstract bool IsConnected();

        /// <summary>
        /// Dispose(false) does no work, because all cleanup sits under the disposing branch.
        /// </summary>
        ~EdgeConnection()
        {
            Dispose(false);
        }

        // Async all the way!
        public void Connect()
        {
            // make sure we've initialized objects on the 
            // game thread (i.e. constructors were executed)
            eventQueue          = new Queue<Event>();
            // Calling Connect again replaces each of these with a fresh object.
            bufferPool          = new DynamicObjectPool<byte[]>();
            headerBuffer        = new byte[HeaderBufferSize];
            activeSendBuffers   = new List<ArraySegment<byte>>();
            pendingSendBuffers  = new List<ArraySegment<byte>>();
            sendLock            = new Object();
            exitEvent           = new EventWaitHandle(false, EventResetMode.AutoReset);
            messageWaiting      = new EventWaitHandle(false, EventResetMode.AutoReset);

            // The request body is one UTF-8 writer over an empty memory stream, and nothing is
            // written to it here.
            MemoryStream dsStream = new MemoryStream();

            List<StreamWriter> streamObjs = new List<StreamWriter>();
            streamObjs.Add(new StreamWriter(dsStream, Encoding.UTF8));

            // When Config.edgeDistribtorUri is null, the fixed address in the else branch is
            // posted to, and either way the reply arrives in OnEdgeLoadBalancerResponse.
            new WebRequest(
                Config.edgeDistribtorUri != null ? "http://" + Config.edgeDistribtorUri : "http://hostname.not.set.correctly.on.client:80/resolvedistributor",
                "POST",
                streamObjs,
                OnEdgeLoadBalancerResponse);
        }

        /// <summary>
        /// The reply itself is not read. Host and port come from Config.edgeUri split at its last
        /// colon, so "name:4600" gives host "name" and port 4600. A value without a colon makes
        /// Substring throw, and a non-numeric port makes int.Parse throw FormatException.
        /// </summary>
        private void OnEdgeLoadBalancerResponse(WebRequest req)
        {
            // These are used unchanged when Config.edgeUri is null.
            string server = "test-server.example";
            int port = 4502;
            if (Config.edgeUri != null)
            {
                server = Config.edgeUri.Substring(0, Config.edgeUri.LastIndexOf(':'));
                port = int.Parse(Config.edgeUri.Substring(Config.edgeUri.LastIndexOf(':') + 1));
            }

            EdgeConnectionResolveState state = new EdgeConnectionResolveState(server, port);
            // In IPv6 mode the name is resolved synchronously and each address is logged with its
            // family, and Dns.GetHostEntry throws SocketException if resolution fails. Both
            // branches pass the host name, not a resolved address, to Connect.
            if (Zenmetor.Gluon.NetworkManager.getSocketsUseIPV6Addresses)
            {
                IPHostEntry hostEntry = Dns.GetHostEntry(state.hostNameInput);
                foreach (IPAddress address in hostEntry.AddressList)
                {
                    NetworkManager.edgeLogListener.LogDebug(
                        "DNS ADDRESS: " + address + ":" + state.portInput + " -- InterfaceMode = " + address.AddressFamily);
                }
                state.resolvedIPs = hostEntry;
                this.Connect(server, port);
            }
            else
            {
                this.Connect(server, port);
            }
        }


		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposed flag makes a second call return at once, and only a call with disposing
		/// true does any work.
		/// </summary>
		protected void Dispose(bool disposing)
		{
			if (disposed)
				return;

			if ( disposing ) 
			{
                // ObjectDisposedException from Close is ignored, and the finally block runs in
                // every case, so the fields are cleared and disposed is set.
                try
                {
                    if (socket != null)
                        socket.Close();
                }
                catch (System.ObjectDisposedException) { }
                finally
                {
                    eventQueue = null;
                    socket = null;
                    bufferPool = null;
                    messageSequenceId = 0;
                    headerBuffer = null;
                    recvBuffer = null;
                    state = ConnectionState.Uninitialized;
                    disposed = true;

                    // exitEvent is null if Connect never ran, and otherwise Set wakes the send
                    // thread, which then exits.
                    if (exitEvent != null)
                        exitEvent.Set();
                }
			}
		}

		// Special queue operations for our protobuf messages

		protected void EnqueueEvent(Event evt)
		{
			// after Dispose nobody reads the queue, so late events from the socket threads are dropped
			Queue<Event> queue = eventQueue;
			// Reading the field once into a local keeps the null check and the lock on the same
			// object, even if Dispose nulls the field in between.
			if (queue == null)
				return;
			lock (queue)
				queue.Enqueue(evt);
		}

        #region Send / Receive

        protected bool IsSocketConnected()
        {
            return socket != null && socket.Connected;
        }

        // Queues bytes for the send thread
        protected void QueueSend(byte[] data, int count)
        {
            // Only the first count bytes from index 0 are sent. After writing them the send thread
            // hands data to bufferPool, so the caller gives up the array and must not reuse it.
            lock (sendLock)
                pendingSendBuffers.Add(new ArraySegment<byte>(data, 0, count));
            // Signalled after the lock is released, so the woken thread can take sendLock at once.
            messageWaiting.Set();
        }

        // Stops the send thread and closes the socket; the owner is told through the queue
        protected void CloseSocket(DisconnectReason reason)
        {
            // Setting exitEvent first stops the send thread, and closing the socket then ends any
            // pending receive.
            exitEvent.Set();
            if (socket != null)
                socket.Close();
            EnqueueEvent(new DisconnectEvent(reason));
        }

        // Connection Callback
        protected void ConnectCallback(IAsyncResult ar)
        {
            // AsyncState must be the Socket being connected, since this method takes it from there
            // rather than from the field.
            Socket socket = (Socket)ar.AsyncState;

            try
            {
                // A failed connect goes to the catch below, which reports only
                // ConnectEvent(false).
                if (!socket.Connected)
                    throw new Exception("Connection failed.");

                this.socket = socket;
                // NoDelay turns off Nagle batching so small frames go out at once, and both socket
                // buffers are set to 32 KB.
                this.socket.NoDelay = true;
                this.socket.ReceiveBufferSize = 32768;
                this.socket.SendBufferSize = 32768;

                // The send thread starts before ConnectEvent is queued, so frames queued from the
                // connect handler are picked up by a thread that already exists.
                this.sendThread = new Thread(SendThreadProc);
                this.sendThread.Name = "EdgeConnection::SendThreadProc";
                this.sendThread.Start();

                this.EnqueueEvent(new EdgeConnection.ConnectEvent(true));
                // The read loop starts after ConnectEvent is queued, so the owner sees the connect
                // before any message.
                StartHeaderRead( false );
            }
            catch (Exception e)
            {
                EnqueueEvent(new EdgeConnection.ConnectEvent(false));
            }
        }

        // Begin Reading
        private void StartHeaderRead(bool continuationOfExistingRead)
        {

            try
            {
                // Asks only for the header bytes still missing: after 1 byte the offset is 1, so 3
                // bytes are requested into index 1.
                socket.BeginReceive(
                    headerBuffer,
                    headerBufferOffset,
                    headerBuffer.Length - headerBufferOffset,
                    SocketFlags.None,
                    ReadHeaderCallback,
                    null);
            }
            catch (Exception e)
            {
            }
        }

        // Read Complete
        private void ReadHeaderCallback(IAsyncResult ar)
        {

            try
            {
                // EndReceive returns 0 when the peer has closed the connection, and that case is
                // turned into ConnectionReset below.
                int bytesRead = this.socket.EndReceive(ar);


                if (bytesRead > 0)
                {
                    headerBufferOffset += bytesRead;


                    if (headerBufferOffset == HeaderBufferSize)
                    {

                        // Big-endian, so bytes 00 00 01 2C give 300.
                        int messageLength =
                            ((headerBuffer[0] & 0xFF) << 24) |
                            ((headerBuffer[1] & 0xFF) << 16) |
                            ((headerBuffer[2] & 0xFF) << 8) |
                            ((headerBuffer[3] & 0xFF) << 0);

                        // A first byte of 0x80 or more makes the int negative. The connection is
                        // then reported lost, and no further read is started.
                        if (messageLength < 0)
                        {
                            log_error("Invalid message length in header: " + messageLength);
                            this.EnqueueEvent(new DisconnectEvent(DisconnectReason.Unknown));
                            return;
                        }

                        recvBufferExpectedSize = messageLength;

                        recvBufferOffset = 0;


                        // fetch a new recv buffer
                        // if the expected size is larger than the buffer we got, resize it first!

                        if (recvBuffer == null || recvBufferExpectedSize > recvBuffer.Length)
                        {
                            // A first 300-byte message finds the pool empty and gets a new
                            // 1024-byte array, which goes to the pool after its body. A following
                            // 2000-byte message takes that array, finds it too small and allocates
                            // exactly 2000, and the 1024-byte array is dropped rather than
                            // returned.
                            recvBuffer = bufferPool.GetObject();

                            if (recvBuffer == null || recvBufferExpectedSize > recvBuffer.Length)
                                recvBuffer = new byte[Math.Max(MinBufferSize, recvBufferExpectedSize)];
                        }


                        log_debug("recvBufferExpectedSize: " + recvBufferExpectedSize);

                        StartMessageRead();
                    }
                    else
                    {
                        StartHeaderRead( true );
                    }
                }
                else
                {
                    // A zero-byte read takes the same path as a reset and ends in a
                    // DisconnectEvent.
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
            }
            catch (SocketException e)
            {
                switch (e.SocketErrorCode)
                {
                    case SocketError.ConnectionReset:
                        this.EnqueueEvent(new DisconnectEvent(DisconnectReason.Unknown));
                        break;
                    default:
                        // ThrowExceptionWithDetails only logs and throws nothing, so the
                        // disconnect check below still runs.
                        ThrowExceptionWithDetails(e, "EdgeConnection::ReadHeaderCallback()...");
                        // OperationAborted: closed by CloseSocket, which tells the owner itself
                        if (e.SocketErrorCode != SocketError.OperationAborted)
                            this.EnqueueEvent(new DisconnectEvent(DisconnectReason.Unknown));
                        break;
                }
            }
            catch (Exception e)
            {
                // Catches failures that are not SocketException, such as ObjectDisposedException
                // from EndReceive on a closed socket.
                ThrowExceptionWithDetails(e, "EdgeConnection::ReadHeaderCallback()...");
                this.EnqueueEvent(new DisconnectEvent(DisconnectReason.Unknown));
            }
        }

        private void StartMessageRead()
        {
            try
            {
                // Requests the rest of the body, so one body may arrive over several callbacks.
                socket.BeginReceive(
                    recvBuffer,
                    recvBufferOffset,
                    recvBufferExpectedSize - recvBufferOffset,
                    SocketFlags.None,
                    ReadBodyCallback,
                    null);
            }
            catch (Exception e)
            {
            }
        }

        private void ReadBodyCallback(IAsyncResult ar)
        {

            try
            {
                int bytesRead = this.socket.EndReceive(ar);

                // did read complete?
                if (bytesRead > 0)
                {
                    recvBufferOffset += bytesRead;

                    // did we read everything?
                    if (recvBufferOffset == recvBufferExpectedSize)
                    {
                        // The body is the type code byte followed by JSON, and the 4-byte header
                        // is not in recvBuffer.
                        Object message = EdgeMessageTypes.Deserialize(recvBuffer, 0, recvBufferExpectedSize);
                        if (message != null)
                        {
                            EnqueueEvent(new EdgeConnection.MessageEvent(message));
                        }
                        else
                        {
                            // A null result means an unknown type code or malformed JSON. The body
                            // is dropped and reading goes on, and Debug.Assert only acts in builds
                            // that define DEBUG.
                            log_debug("Failed to deserialize message. Type code: " + (int)recvBuffer[0]);
                            System.Diagnostics.Debug.Assert(false, "Failed to deserialize message. Type code: " + (int)recvBuffer[0]);
                            log_wireshark_debug_messageparsing("Failed to deserialize message. TypeCode: " + (int)recvBuffer[0] + " Data: " + recvBuffer.Length + " bytes");
                        }

                        // recycle buffer for use later
                        bufferPool.ReturnObject(recvBuffer);


                        // The buffer now belongs to the pool, so the field is cleared. The -1
                        // values mark that no body is in progress, and a headerBufferOffset of 0
                        // makes the next header fill from index 0.
                        recvBuffer = null;
                        recvBufferExpectedSize = -1;
                        recvBufferOffset = -1;

                        headerBufferOffset = 0;

                        StartHeaderRead( false );
                    }
                    else
                    {
                        StartMessageRead();
                    }
                }
                else
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
            }
            catch (SocketException e)
            {
                switch (e.SocketErrorCode)
                {
                    case SocketError.ConnectionReset:
                        EnqueueEvent(new DisconnectEvent(DisconnectReason.Unknown));
                        break;
                    default:
                        // OperationAborted: closed by CloseSocket, which tells the owner itself
                        if (e.SocketErrorCode != SocketError.OperationAborted)
                            EnqueueEvent(new DisconnectEvent(DisconnectReason.Unknown));
                        break;
                }
            }
            catch (Exception e)
            {
                // Exceptions that Deserialize lets through also end up here and produce a
                // DisconnectEvent.
                EnqueueEvent(new DisconnectEvent(DisconnectReason.Unknown));
            }
        }

        // Send Thread
        private void SendThreadProc()
        {
            // Writes queued frames with blocking Socket.Send calls until exitEvent is set or a
            // send fails.
            try
            {
                WaitHandle[] waitArray = new WaitHandle[2];
                waitArray[0] = exitEvent;
                waitArray[1] = messageWaiting;

                while (true)
                {
                    // wait for messages
                    int waitIndex = WaitHandle.WaitAny(waitArray);
                    // WaitAny returns the lowest signalled index, so exit wins when both handles
                    // are set, and frames still queued are then not sent.
                    if (waitIndex == 0)
                    {
                        break;
                    }

                    // lock the send queue and swap pending -> active message queues
                    // we send the ACTIVE queue as the PENDING can build up while
                    // we send to the server.
                    lock (sendLock)
                    {
                        // Swapping under the lock lets QueueSend keep adding to the new pending
                        // list while this thread sends without holding the lock.
                        var temp = activeSendBuffers;
                        activeSendBuffers = pendingSendBuffers;
                        pendingSendBuffers = temp;
                        pendingSendBuffers.Clear();
                    }

                    foreach (var o in activeSendBuffers)
                    {
                        try
                        {
                            // Frames go out in queue order, and each array is handed to bufferPool
                            // once written.
                            socket.Send(o.Array, o.Offset, o.Count, SocketFlags.None);
                            bufferPool.ReturnObject(o.Array);
                        }
                        // default
                        catch (SocketException se)
                        {
                            // A failed send ends the thread. The rest of this batch and any later
                            // frames are not sent, and the owner gets an ExceptionEvent.
                            EnqueueEvent(new ExceptionEvent(se));
                            return;
                        }
                    }
                    // Emptied so the next swap hands QueueSend an empty list.
                    activeSendBuffers.Clear();
                }
            }
            catch (SocketException se)
            {
                EnqueueEvent(new EdgeConnection.ExceptionEvent(se));
            }
            catch (Exception e)
            {
            }
        }

        #endregion

        #region Logging

        /// <summary>
        /// Each log method runs on its caller's thread and does nothing when no log delegate is
        /// set.
        /// </summary>
        protected void log(LogLevel level, String message)
        {
            if (onLogMessageDelegate != null)
                onLogMessageDelegate(message, level);
        }

        protected void log_debug(String message)
        {
            if (onLogMessageDelegate != null)
                onLogMessageDelegate(message, LogLevel.Debug);
        }

        protected void log_wireshark_debug_messageparsing(String message)
        {
            log(LogLevel.Debug, message);
        }

        protected void log_info(String message)
        {
            if (onLogMessageDelegate != null)
                onLogMessageDelegate(message, LogLevel.Info);
        }

        protected void log_warn(String message)
        {
            if (onLogMessageDelegate != null)
                onLogMessageDelegate(message, LogLevel.Warn);
        }

        protected void log_error(String message)
        {
            if (onLogMessageDelegate != null)
                onLogMessageDelegate(message, LogLevel.Error);
        }

        #endregion

        /// <summary>
        /// Subclasses perform the connect here, and ConnectCallback expects the Socket as the
        /// AsyncState of that async connect.
        /// </summary>
        public abstract void Connect(string host, int port);

		public abstract void Disconnect( DisconnectReason reason );

		/// <summary>
		/// EdgeMessageTypes.Serialize yields a frame and count in the form QueueSend takes and the
		/// read loop parses.
		/// </summary>
		public abstract void Send(Object message );

        // Event Handler Methods

        public void ProcessQueue()
        {
                // Drains the queue on the caller's thread. The lock is held only to dequeue, so
                // handlers run unlocked and socket threads can keep enqueuing. Checking disposed
                // on each pass stops the loop once a handler disposes the connection, after which
                // eventQueue is null. Before Connect, eventQueue is null and the lock throws
                // ArgumentNullException.
                while (!disposed)
                {
                    Event evt;
                    lock (eventQueue)
                    {
                        if (eventQueue.Count == 0)
                            break;
                        evt = eventQueue.Dequeue();
                    }
                    evt.Process(this);
                }
        }

        /// <summary>
        /// Builds a report of the exception, calling frames and connection state, and logs it
        /// through NetworkManager.edgeLogListener, and it throws nothing. It lists frames from 1 up
        /// to at most 9, skipping its own frame 0, so a trace of 25 frames shows frames 1 to 9.
        /// </summary>
        protected void ThrowExceptionWithDetails(Exception ex, string details)
        {
            string s = ex.ToString();
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(true);
            int frameCount = (st.FrameCount < 10) ? st.FrameCount : 10;
            s = s + "\nCalled From: \n" + "--------------------------------------- \n";
            for (int i = 1; i < frameCount; i++)
            {
                String sFileNamePlusPath = st.GetFrame(i).GetFileName() ?? "";
                // The file name is the text after the last '/', or else after the last '\'. With
                // neither, -1 + 1 keeps the whole name, so "Assets/Net/Edge.cs" gives "Edge.cs",
                // and frames without file info give "".
                int nFrameCount = sFileNamePlusPath != null ? sFileNamePlusPath.LastIndexOf("/") : 0;
                if (nFrameCount <= 0)
                {
                    nFrameCount = sFileNamePlusPath.LastIndexOf(@"\");
                }
                s = s + "::" + sFileNamePlusPath.Substring(nFrameCount + 1) + "::" + st.GetFrame(i).GetMethod().Name + "::" + st.GetFrame(i).GetFileLineNumber() + ":: " + "\n";
            }
            s = s + "Connection State: " + state.ToString() + "\n";
            s = s + "--------------------------------------- \n";
            s = s + "Additional Details: " + details;
            if (NetworkManager.edgeLogListener != null)
                NetworkManager.edgeLogListener.LogDebug("####################" + s);
        }

        // Event Processing
        protected abstract class Event
        {
			/// <summary>
			/// Process runs inside ProcessQueue, on the owner's thread.
			/// </summary>
			public abstract void Process(EdgeConnection owner);
		}

		protected class ConnectEvent : Event
		{
			public bool success;

			public ConnectEvent(bool success)
			{
				this.success = success;
			}

			public override void Process(EdgeConnection owner)
			{
				owner.onConnectDelegate(success);
			}
		}

		protected class DisconnectEvent : Event
		{
			public DisconnectReason reason;

			public DisconnectEvent(DisconnectReason reason)
			{
				this.reason = reason;
			}

			public override void Process(EdgeConnection owner)
			{
				owner.onDisconnectDelegate(reason);
			}
		}

		protected class MessageEvent : Event
		{
			public Object message;

			public MessageEvent(Object message)
			{
				this.message = message;
			}

			public override void Process(EdgeConnection owner)
			{
                owner.onMessageDelegate(message);
			}
		}

		protected class ExceptionEvent : Event
		{
			public Exception ex;

			public ExceptionEvent(Exception ex)
			{
				this.ex = ex;
			}

			public override void Process(EdgeConnection owner)
			{
				owner.onExceptionDelegate(ex);
			}
		}
    }

    /// <summary>
    /// Holds host and port for one resolve, and resolvedIPs is filled only in the IPv6 branch of
    /// OnEdgeLoadBalancerResponse.
    /// </summary>
    public class EdgeConnectionResolveState
    {
        public string hostNameInput;
        public int portInput;
        public IPHostEntry resolvedIPs;

        public EdgeConnectionResolveState(string host, int port)
        {
            hostNameInput = host;
            portInput = port;
        }
    }

    #region EdgeMessageTypes

    /// <summary>
    /// A one-byte message type code, where the string form takes the first ASCII byte, so "J" gives
    /// 74 and "" gives 0.
    /// </summary>
    public class EdgeMessageType
    {
        private System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        private int value;

        public EdgeMessageType(String value)
        {
            byte[] buf = encoding.GetBytes(value);
            this.value = buf.Length > 0 ? buf[0] : 0;
        }

        public EdgeMessageType(int value)
        {
            // Only the low 8 bits are kept, so 330 becomes 74.
            this.value = (byte)value;
        }

        public byte Code
        {
            get { return (byte)value; }
        }

        /// <summary>
        /// Equality and hash both use the code, so a code built from a received byte finds the key
        /// registered under the same code.
        /// </summary>
        public override bool Equals(object obj)
        {
            EdgeMessageType other = obj as EdgeMessageType;
            return other != null && other.value == value;
        }

        public override int GetHashCode()
        {
            return value;
        }
    }

    public class EdgeMessageTypes
    {
        private static System.Collections.Hashtable codeToType = new System.Collections.Hashtable();
        private static System.Collections.Hashtable typeToCode = new System.Collections.Hashtable();

        // Every message is JSON of its fields after the type code
        public static readonly EdgeMessageType Json = new EdgeMessageType("J");

        /// <summary>
        /// This is the only registration, so 'J' is the only code Deserialize accepts.
        /// </summary>
        static EdgeMessageTypes()
        {
            AddType(Json, typeof(zenmetor.Gluon.Game.Generated.CGSRunnableResponseMessage));
        }

        // A frame: the 4-byte big-endian body length, then the type code and the message's JSON
        public static byte[] Serialize(Object message, out int count)
        {
            System.Text.Json.Nodes.JsonObject json = (System.Text.Json.Nodes.JsonObject)MessageFields.ToJson(message);
            byte[] body = Encoding.UTF8.GetBytes(json.ToJsonString());
            // For a 10-byte JSON body, length is 11 (code plus body) and count is 15. The header
            // holds 00 00 00 0B, frame[4] holds the code, and the JSON fills indexes 5 to 14.
            count = HeaderSize + 1 + body.Length;
            byte[] frame = new byte[count];
            int length = 1 + body.Length;
            // Same big-endian order that ReadHeaderCallback decodes, and the length excludes the 4
            // header bytes.
            frame[0] = (byte)(length >> 24);
            frame[1] = (byte)(length >> 16);
            frame[2] = (byte)(length >> 8);
            frame[3] = (byte)length;
            frame[HeaderSize] = Json.Code;
            Buffer.BlockCopy(body, 0, frame, HeaderSize + 1, body.Length);
            return frame;
        }

        private const int HeaderSize = 4;

        public static Object Deserialize(byte[] buffer, int offset, int count)
        {
            // Rejects an empty body or an unknown code, since the Hashtable indexer yields null
            // for a missing key.
            if (count < 1 || codeToType[new EdgeMessageType(buffer[offset])] == null)
                return null;
            try
            {
                // Every accepted body becomes a CGSRunnableResponseMessage. Each top-level
                // property is cloned because Clone makes the element independent of the
                // JsonDocument, which is disposed when the using block ends.
                var message = new zenmetor.Gluon.Game.Generated.CGSRunnableResponseMessage();
                using (var doc = System.Text.Json.JsonDocument.Parse(new ReadOnlyMemory<byte>(buffer, offset + 1, count - 1)))
                {
                    foreach (var property in doc.RootElement.EnumerateObject())
                        message.values[property.Name] = property.Value.Clone();
                }
                MessageFields.Fill(message, message.values);
                return message;
            }
            catch (System.Text.Json.JsonException)
            {
                // Malformed JSON gives null, and other exceptions propagate to the caller.
                return null;
            }
        }

        private static void AddType(EdgeMessageType code, System.Type type)
        {
            // Hashtable.Add throws on a duplicate key, so each code and each type can be
            // registered only once.
            codeToType.Add(code, type);
            typeToCode.Add(type, code);
        }
    }

    #endregion
}
