// Stand-in for the game's backend servers: the edge distributor, the config and the diagnostics endpoints (HTTP) and the edge
// server (TCP, the Gluon framing: 4-byte big-endian length, type code 'J', JSON). It keeps its players in memory and answers from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;

namespace Server
{
	public class Player
	{
		public string playerId;
		public string loginId;
		public string password;
		public string nickName;
		public readonly Dictionary<string, JsonNode> attributes = new Dictionary<string, JsonNode>();
		internal TcpClient connection;
		public readonly Dictionary<int, string> runes = new Dictionary<int, string>();
	}

	public class Backend
	{
		readonly TcpListener edge;
		readonly TcpListener http;
		public readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
		public readonly List<string> log = new List<string>();

		/// <summary>The file whose JSON the config endpoint answers with, one part per setting; null: no config.</summary>
		public string configFile;

		public Backend(int edgePort, int httpPort)
		{
			edge = new TcpListener(IPAddress.Loopback, edgePort);
			http = new TcpListener(IPAddress.Loopback, httpPort);
		}

		public int EdgePort { get { return ((IPEndPoint)edge.LocalEndpoint).Port; } }
		public int HttpPort { get { return ((IPEndPoint)http.LocalEndpoint).Port; } }

		public void Start()
		{
			edge.Start();
			http.Start();
			Accept(edge, ServeEdge);
			Accept(http, ServeHttp);
			Log("edge server on 127.0.0.1:" + EdgePort + ", distributor on http://127.0.0.1:" + HttpPort + "/edgeServer");
		}

		public void Stop()
		{
			edge.Stop();
			http.Stop();
		}

		void Log(string line)
		{
			lock (log) log.Add(line);
			Console.WriteLine("[server] " + line);
		}

		static void Accept(TcpListener listener, Action<TcpClient> serve)
		{
			new Thread(() =>
			{
				try
				{
					while (true)
					{
						TcpClient client = listener.AcceptTcpClient();
						new Thread(() => { using (client) { try { serve(client); } catch (IOException) { } } }) { IsBackground = true }.Start();
					}
				}
				catch (SocketException) { }
				catch (ObjectDisposedException) { }
			}) { IsBackground = true }.Start();
		}

		#region HTTP
		void ServeHttp(TcpClient client)
		{
			NetworkStream stream = client.GetStream();
			string head = "";
			while (!head.EndsWith("\r\n\r\n"))
			{
				int c = stream.ReadByte();
				if (c < 0) return;
				head += (char)c;
			}
			string[] lines = head.Split("\r\n");
			int length = 0;
			foreach (string line in lines)
				if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
			byte[] body = new byte[length];
			for (int read = 0; read < length;) read += stream.Read(body, read, length - read);
			string[] request = lines[0].Split(' ');
			Log("HTTP " + request[0] + " " + request[1]);
			string reply = null;
			if (request[1].StartsWith("/edgeServer") || request[1].StartsWith("/resolvedistributor"))
				reply = new JsonObject { ["edgeUri"] = "127.0.0.1:" + EdgePort }.ToJsonString();
			else if (request[1] == "/config" && configFile != null)
			{
				Log("config from " + configFile);
				reply = File.ReadAllText(configFile);
			}
			else if (request[1].StartsWith("/diagnostics"))
			{
				Log("diagnostics " + Uri.UnescapeDataString(request[1].Substring(request[1].IndexOf('?') + 1)));
				reply = "{}";
			}
			byte[] bytes = Encoding.UTF8.GetBytes(reply ?? "not found");
			byte[] header = Encoding.ASCII.GetBytes((reply != null ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: application/json\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
			stream.Write(header, 0, header.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
		#endregion

		#region Edge
		void ServeEdge(TcpClient client)
		{
			Log("edge connection from " + client.Client.RemoteEndPoint);
			NetworkStream stream = client.GetStream();
			Player current = null;
			try
			{
				while (true)
				{
					byte[] header = ReadExactly(stream, 4);
					if (header == null) break;
					int length = (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3];
					byte[] body = ReadExactly(stream, length);
					if (body == null || body[0] != (byte)'J') break;
					JsonObject request = JsonNode.Parse(new MemoryStream(body, 1, length - 1)).AsObject();
					JsonObject reply = Handle(request, ref current);
					reply["cls"] = "CGSRunnableResponseMessage";
					reply["transaction"] = request["transaction"]?.DeepClone();
					reply["passthrough"] = request["passthrough"]?.DeepClone();
					if (current != null) current.connection = client;
					Write(client, reply);
				}
			}
			finally
			{
				// the player left: it no longer holds this connection
				lock (players) if (current != null && current.connection == client) current.connection = null;
				Log("edge connection closed");
			}
		}

		static void Write(TcpClient client, JsonObject message)
		{
			byte[] json = Encoding.UTF8.GetBytes(message.ToJsonString());
			byte[] frame = new byte[5 + json.Length];
			int size = 1 + json.Length;
			frame[0] = (byte)(size >> 24); frame[1] = (byte)(size >> 16); frame[2] = (byte)(size >> 8); frame[3] = (byte)size;
			frame[4] = (byte)'J';
			Buffer.BlockCopy(json, 0, frame, 5, json.Length);
			lock (client) client.GetStream().Write(frame, 0, frame.Length);
		}

		Player Connected(string loginId)
		{
			lock (players)
			{
				Player player;
				return players.TryGetValue(loginId, out player) && player.connection != null ? player : null;
			}
		}

		/// <summary>Sends a notification (its "cls" names the kind) to a logged-in player; false when not connected.</summary>
		public bool Push(string loginId, JsonObject notification)
		{
			Player player = Connected(loginId);
			if (player == null) return false;
			Log("push " + notification["cls"] + " to " + player.playerId);
			Write(player.connection, notification);
			return true;
		}

		/// <summary>Tells a logged-in player why (Banned, ClientIdle, LogOut) and closes its connection.</summary>
		public bool Close(string loginId, string reason)
		{
			Player player = Connected(loginId);
			if (player == null) return false;
			Log("closing " + player.playerId + ": " + reason);
			Write(player.connection, new JsonObject { ["cls"] = "DisconnectionNotification", ["disconnectionReason"] = reason });
			player.connection.Client.Shutdown(SocketShutdown.Both);
			player.connection = null;
			return true;
		}

		static byte[] ReadExactly(Stream stream, int count)
		{
			byte[] buffer = new byte[count];
			for (int read = 0; read < count;)
			{
				int n = stream.Read(buffer, read, count - read);
				if (n <= 0) return null;
				read += n;
			}
			return buffer;
		}

		JsonObject Handle(JsonObject request, ref Player current)
		{
			string cls = (string)request["cls"];
			Log("request " + cls + " transaction " + request["transaction"] + " passthrough " + request["passthrough"]);
			switch (cls)
			{
				case "AuthenticatePlayerMessage": return Authenticate(request, ref current);
				case "SetAttributesMessage": return SetAttributes(request, current);
				case "GetAttributesMessage": return GetAttributes(request, current);
				case "ChangeNickNameMessage": return ChangeNickName(request, current);
				case "CustomGameServerMessageMessage": return CustomGameServer(request, current);
				default: return new JsonObject { ["status"] = "CANNOT_PROCESS_REQUEST" };
			}
		}

		// Attribute requests of the older API answer with status_code (0 when done) and status_message
		static JsonObject AttributeStatus(int code, string message)
		{
			return new JsonObject { ["status_code"] = code, ["status_message"] = message };
		}

		JsonObject SetAttributes(JsonObject request, Player player)
		{
			if (player == null) return AttributeStatus(1, "NOT_LOGGED_IN");
			lock (player.attributes)
			{
				foreach (JsonNode attribute in request["attributes"].AsArray())
				{
					string key = attribute["namespace"] + "/" + attribute["name"];
					player.attributes[key] = attribute["value"]?.DeepClone();
					Log("player " + player.playerId + " saved " + key + " = " + attribute["value"]?.ToJsonString());
				}
			}
			return AttributeStatus(0, null);
		}

		JsonObject GetAttributes(JsonObject request, Player player)
		{
			if (player == null) return AttributeStatus(1, "NOT_LOGGED_IN");
			JsonArray found = new JsonArray();
			lock (player.attributes)
			{
				foreach (JsonNode identifier in request["attributes"].AsArray())
				{
					JsonNode value;
					if (player.attributes.TryGetValue(identifier["namespace"] + "/" + identifier["name"], out value))
					{
						JsonObject attribute = identifier.DeepClone().AsObject();
						attribute["value"] = value?.DeepClone();
						found.Add(attribute);
					}
				}
			}
			Log("player " + player.playerId + " read " + found.Count + " of " + request["attributes"].AsArray().Count + " attributes");
			JsonObject reply = AttributeStatus(0, null);
			reply["attributes"] = found;
			return reply;
		}

		// The custom game server: inserts a rune (payload runeId) at an inventory position that holds none
		JsonObject CustomGameServer(JsonObject request, Player player)
		{
			if (player == null) return new JsonObject { ["status"] = "NOT_LOGGED_IN" };
			JsonNode payload = request["payload"];
			if (payload?["runeId"] == null) return new JsonObject { ["status"] = "CANNOT_PROCESS_REQUEST" };
			int position = (int)payload["inventoryPos"];
			string rune = (string)payload["runeId"];
			lock (player.runes)
			{
				if (player.runes.ContainsKey(position))
				{
					Log("refused rune " + rune + " at " + position + " for " + player.playerId + ": slot taken");
					return new JsonObject { ["status"] = "ALREADY_CONSUMED" };
				}
				player.runes[position] = rune;
			}
			Log("player " + player.playerId + " inserted rune " + rune + " at " + position + " (cgs " + request["cgsId"] + ")");
			return new JsonObject { ["status"] = null, ["payload"] = new JsonObject { ["inventoryPos"] = position, ["runeId"] = rune } };
		}

		JsonObject ChangeNickName(JsonObject request, Player player)
		{
			if (player == null) return new JsonObject { ["status"] = "NOT_LOGGED_IN" };
			string proposed = (string)request["proposedName"];
			if ((string)request["currentName"] != player.nickName) return new JsonObject { ["status"] = "CURRENT_NICKNAME_INVALID" };
			lock (players)
			{
				foreach (Player other in players.Values)
				{
					if (other != player && other.nickName == proposed)
					{
						Log("refused nickname " + proposed + " for " + player.playerId + ": taken");
						return new JsonObject { ["status"] = "ACCOUNT_NAME_TAKEN" };
					}
				}
				player.nickName = proposed;
			}
			Log("player " + player.playerId + " is now " + proposed);
			return new JsonObject { ["status"] = null };
		}

		JsonObject Authenticate(JsonObject request, ref Player current)
		{
			string loginId = (string)request["loginId"];
			string password = (string)request["password"];
			if (string.IsNullOrEmpty(loginId)) return new JsonObject { ["status"] = "INVALID_REQUEST_PARAMETERS" };
			Player player;
			lock (players)
			{
				if (!players.TryGetValue(loginId, out player))
				{
					player = new Player { playerId = "p" + (players.Count + 1), loginId = loginId, password = password, nickName = loginId };
					players.Add(loginId, player);
					Log("registered player " + player.playerId + " for " + loginId);
				}
			}
			if (player.password != password)
			{
				Log("refused " + loginId + ": wrong password");
				return new JsonObject { ["status"] = "AUTHENTICATION_FAILURE" };
			}
			Log("player " + player.playerId + " (" + loginId + ") logged in");
			current = player;
			return new JsonObject
			{
				["status"] = null,
				["loginId"] = loginId,
				["session"] = Guid.NewGuid().ToString("N"),
				["playerInfo"] = new JsonObject { ["playerId"] = player.playerId, ["nickName"] = player.nickName },
			};
		}
		#endregion
	}
}
