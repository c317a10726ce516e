/*
 * Drives the Gluon client against a local Server.Backend. Each backend test starts one through
 * GluonManagerTests.StartBackend and logs in by pointing the edge distributor URI at the backend's
 * HTTP port and the edge URI at its edge port. It then pumps PlayerLoop frames until a callback or
 * condition shows up. Login and RunUntil are shared with the other test classes, and each test
 * that starts a backend resets the player loop and stops the backend in finally. The last two
 * tests feed raw HTTP reply text to HTTP.Response to check status line, header and body parsing,
 * chunked bodies included.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;
using zenmetor.Gluon;

namespace Game.Tests
{
	public class BackendTests
	{
		/// <summary>
		/// Binding to loopback port 0 lets the system assign an unused port, which is read back and
		/// released so a scene can bind it later.
		/// </summary>
		internal static int FreePort()
		{
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			// LocalEndpoint is typed as EndPoint, so the cast is needed to reach the port number.
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		// The calls GluonManager.CheckLogin makes, then frames until the callback comes
		internal static bool? Login(int edgePort, int httpPort, string loginId, string password)
		{
			PlayerLoop.Reset();
			Config.edgeDistribtorUri = "127.0.0.1:" + httpPort + "/edgeServer";
			zenmetor.Gluon.Gluon.Instance.Init((text, level, id) => { }, (ex, frames) => { });
			zenmetor.Gluon.Gluon.Instance.TestSetEdgeUri("127.0.0.1", edgePort);
			bool? result = null;
			zenmetor.Gluon.Gluon.Instance.Login(loginId, password, success => result = success);
			// Up to 500 frames 10 ms apart, about five seconds. The loop stops as soon as the
			// callback has set result, so null is returned only when no answer came in time.
			for (int i = 0; i < 500 && result == null; i++)
			{
				PlayerLoop.Frame();
				Thread.Sleep(10);
			}
			return result;
		}

		[Fact]
		public void LoginThroughTheBackendStandIn()
		{
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				Assert.True(Login(backend.EdgePort, backend.HttpPort, "alice", "sid-1"));
				// A wrong password must give false rather than null, so the client is told of the
				// refusal instead of timing out.
				Assert.False(Login(backend.EdgePort, backend.HttpPort, "alice", "wrong"));
				// The third login repeats the first with IPv6 socket addresses turned off, so both
				// settings are exercised against the same backend.
				Zenmetor.Gluon.NetworkManager.getSocketsUseIPV6Addresses = false;
				Assert.True(Login(backend.EdgePort, backend.HttpPort, "alice", "sid-1"));
			}
			finally
			{
				// Restored in finally so a failed assertion does not leave later tests on the IPv4
				// setting.
				Zenmetor.Gluon.NetworkManager.getSocketsUseIPV6Addresses = true;
				PlayerLoop.Reset();
				backend.Stop();
			}
		}

		// Frames with time between them for the sockets, until done or about ten seconds
		internal static void RunUntil(System.Func<bool> done)
		{
			// 1000 rounds of 10 ms give the ten seconds. done is checked before each frame, so a
			// condition that already holds runs no frame at all.
			for (int i = 0; i < 1000 && !done(); i++)
			{
				PlayerLoop.Frame();
				Thread.Sleep(10);
			}
		}

		[Fact]
		public void PushedNotificationReachesTheCallbackUntilRemoved()
		{
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				Assert.True(Login(backend.EdgePort, backend.HttpPort, "dave", "d"));
				List<string> payloads = new List<string>();
				// Kept in a variable because removal at the later step needs this same delegate
				// instance.
				zenmetor.Gluon.Gluon.OnCustomGameServerNotification callback = payload => payloads.Add(payload.ToString());
				zenmetor.Gluon.Gluon.Instance.AddCustomGameServerCallback(callback);
				System.Text.Json.Nodes.JsonObject notification = new System.Text.Json.Nodes.JsonObject { ["cls"] = "CGSOnCustomGameServerNotification", ["payload"] = new System.Text.Json.Nodes.JsonObject { ["gift"] = 3 } };
				Assert.True(backend.Push("dave", notification));
				RunUntil(() => payloads.Count > 0);
				// The callback receives only the payload object, serialized without spaces.
				Assert.Equal(new[] { "{\"gift\":3}" }, payloads);

				zenmetor.Gluon.Gluon.Instance.RemoveCustomGameServerCallback(callback);
				backend.Push("dave", (System.Text.Json.Nodes.JsonObject)notification.DeepClone());
				// There is no event to wait for when nothing should arrive, so a fixed 50 frames
				// (about half a second) pass before checking that the list still holds only the
				// first payload.
				for (int i = 0; i < 50; i++) { PlayerLoop.Frame(); Thread.Sleep(10); }
				Assert.Single(payloads);

				// a message that cannot be read ends the connection, and the client is told
				backend.Push("dave", new System.Text.Json.Nodes.JsonObject { ["cls"] = "CGSOnCustomGameServerNotification", ["status"] = 5 });
				RunUntil(() => !GluonClient.IsConnected());
				Assert.False(GluonClient.IsConnected());
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void FreeNicknameAcceptedTakenOneRefused()
		{
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				Assert.True(Login(backend.EdgePort, backend.HttpPort, "erin", "e"));
				Assert.True(Login(backend.EdgePort, backend.HttpPort, "fred", "f"));
				List<bool> outcomes = new List<bool>();
				// Both logins leave a backend record for each player, with the client logged in as
				// the second. Renaming to an unused name must succeed; the next rename asks for
				// the first player's name and must fail. The last argument is null once and 2f
				// once.
				zenmetor.Gluon.Gluon.Instance.ChangeNickName("fred", "frederic", (ok, names) => outcomes.Add(ok), null);
				RunUntil(() => outcomes.Count == 1);
				zenmetor.Gluon.Gluon.Instance.ChangeNickName("frederic", "erin", (ok, names) => outcomes.Add(ok), 2f);
				RunUntil(() => outcomes.Count == 2);
				Assert.Equal(new[] { true, false }, outcomes);
				// Only the accepted change reached the backend's player record.
				Assert.Equal("frederic", backend.players["fred"].nickName);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		/// <summary>
		/// Wraps ASCII bytes in a MemoryStream so ReadFromStream can parse a reply without a
		/// socket.
		/// </summary>
		static HTTP.Response Read(string reply)
		{
			HTTP.Response response = new HTTP.Response();
			response.ReadFromStream(new MemoryStream(Encoding.ASCII.GetBytes(reply)));
			return response;
		}

		[Fact]
		public void ResponseReadsStatusHeadersAndBody()
		{
			HTTP.Response response = Read("HTTP/1.1 404 Not Found\r\nContent-Type: text/plain\r\nX-Twice: a\r\nX-Twice: b\r\nContent-Length: 5\r\n\r\nhello");
			Assert.Equal(404, response.status);
			Assert.Equal("Not Found", response.message);
			// A repeated header keeps both values in the order they were sent.
			Assert.Equal(new[] { "a", "b" }, response.headers["X-Twice"]);
			Assert.Equal("hello", Encoding.ASCII.GetString(response.bytes));
		}

		[Fact]
		public void ResponseWithoutReasonLowercaseHeadersOrChunksStillReadsItsBody()
		{
			// The status line has no reason phrase, and the header name is lowercase with no space
			// after the colon; the two body bytes must still be read.
			HTTP.Response response = Read("HTTP/1.1 200\r\ncontent-length:2\r\n\r\nok");
			Assert.Equal(200, response.status);
			Assert.Equal("ok", Encoding.ASCII.GetString(response.bytes));
			// Chunk sizes are hex: 3 gives "hel", 2 gives "lo" (its ";x=y" extension is skipped),
			// and the 0 chunk ends the body, so the bytes join to "hello".
			Assert.Equal("hello", Encoding.ASCII.GetString(Read("HTTP/1.1 200 OK\r\nTransfer-Encoding: chunked\r\n\r\n3\r\nhel\r\n2;x=y\r\nlo\r\n0\r\n\r\n").bytes));
			// Empty input leaves status at 0 instead of throwing.
			Assert.Equal(0, Read("").status);
		}
	}
}
