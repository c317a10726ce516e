/*
 * Tests GluonManager's login, attribute saving, ban and idle-close handling against a local
 * Server.Backend from StartBackend, which other test classes also use. BootAndLogIn builds the
 * player's boot scene with the backend's ports and a test account, then pumps frames through
 * BackendTests.RunUntil until the manager reports LS_LOGIN_SUCCESS. Tests then inspect the
 * backend's players and its log; Logged reads the log under a lock on the list. Each test that
 * starts a backend resets the player loop and stops the backend in finally. The last test needs no
 * backend and checks that calls made before any login send nothing.
 */
using System.Collections.Generic;
using System.Threading;
using UnityEngine;
using Xunit;
using zenmetor.Gluon.Game;

namespace Game.Tests
{
	public class GluonManagerTests
	{
		internal static Server.Backend StartBackend()
		{
			// Created with 0 and 0; callers take the real ports from EdgePort and HttpPort once it
			// has started.
			Server.Backend backend = new Server.Backend(0, 0);
			backend.Start();
			return backend;
		}

		// The player's boot scene pointed at the backend, run until the login step is reached
		internal static GluonManager BootAndLogIn(Server.Backend backend)
		{
			PlayerLoop.Reset();
			Player.Settings settings = new Player.Settings { port = backend.EdgePort, httpPort = backend.HttpPort, user = "carol", sid = "s3" };
			Player.BootScene.Build(settings);
			GluonManager manager = Object.FindObjectOfType<GluonManager>();
			// RunUntil gives up after about ten seconds, so a login that never succeeds still
			// returns the manager, and the caller's assertions fail.
			RunUntil(() => manager._LoginStep == LOGIN_STEP.LS_LOGIN_SUCCESS);
			return manager;
		}

		static void RunUntil(System.Func<bool> done)
		{
			BackendTests.RunUntil(done);
		}

		static bool Logged(Server.Backend backend, string start)
		{
			// Takes the lock on backend.log so the scan does not interleave with writes made under
			// the same lock.
			lock (backend.log) return backend.log.Exists(l => l.StartsWith(start));
		}

		[Fact]
		public void InitializeWithoutLoginGluonSendsNothing()
		{
			Server.Backend backend = StartBackend();
			try
			{
				PlayerLoop.Reset();
				zenmetor.Gluon.Config.edgeDistribtorUri = "127.0.0.1:" + backend.HttpPort + "/edgeServer";
				GluonManager manager = new GameObject("GluonManager").AddComponent<GluonManager>();
				manager.Initialize();
				// 50 frames give a pending login time to start if Initialize were to begin one.
				for (int i = 0; i < 50; i++) { PlayerLoop.Frame(); Thread.Sleep(10); }
				Assert.Equal(LOGIN_STEP.LS_LOGIN_NULL, manager._LoginStep);
				// Exactly one backend log entry is allowed after Initialize, so any further
				// request, such as a login, fails the test.
				Assert.Single(backend.log);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void SavedAttributesAreStoredAndReadBack()
		{
			Server.Backend backend = StartBackend();
			try
			{
				GluonManager manager = BootAndLogIn(backend);
				// One mage entry is what makes the save also store a latest_character attribute,
				// checked as er_MAGE below.
				EarthWarManager.Instance._mageData.data = new[] { new EarthWarManager.MageData.Entry { type = EnumRole.er_MAGE } };
				bool saved = false;
				manager.SetSaveAttributesDelegate(() => saved = true);
				AttributeValue shared = new AttributeValue { _sValue = "gold=3", _enumType = AttributeEnumType.MIXED_TEXT };
				manager.SaveMyAttributes(new List<PlayerAttribute> { new PlayerAttribute("GLUON", "account_shared", shared, false) });
				RunUntil(() => saved);

				Assert.True(saved);
				Dictionary<string, System.Text.Json.Nodes.JsonNode> stored = backend.players["carol"].attributes;
				// Stored keys join group and name with a slash: group GLUON and name
				// account_shared become "GLUON/account_shared".
				Assert.Equal("gold=3", (string)stored["GLUON/account_shared"]["sValue"]);
				Assert.Equal("er_MAGE", (string)stored["GLUON/latest_character"]["sValue"]);

				using LogCapture errors = new LogCapture(LogType.Error);
				manager.DownloadAccountAttributes();
				RunUntil(() => Logged(backend, "player p1 read 1 of 3"));
				// One more frame after the backend has logged the read lets the client handle the
				// reply before the no-error assertion.
				PlayerLoop.Frame();
				Assert.True(Logged(backend, "player p1 read 1 of 3"));
				Assert.Empty(errors);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void BanFromTheServerShowsTheDialogClearsTheLoginAndQuitsWhenPressed()
		{
			Server.Backend backend = StartBackend();
			try
			{
				using LogCapture logs = new LogCapture();
				BootAndLogIn(backend);
				// The backend closes the session with the reason "Banned", and the client reacts
				// once it drops its logged-in flag.
				Assert.True(backend.Close("carol", "Banned"));
				RunUntil(() => !GameMainManager.m_bGluonLogined);

				Assert.Contains("Dialog GT_OPERATION_FAILED_BODY: Account banned! [IB_OK]", logs);
				Assert.Contains("Gluon dialog 0 (-1)", logs);
				Assert.Null(EarthWarManager.Instance);
				// The game quits only on the dialog's OK button, not when the ban arrives.
				Assert.False(PlayerLoop.QuitRequested);
				DialogBoxMediator.OnButtonClick(ID_BUTTON.IB_OK);
				Assert.True(PlayerLoop.QuitRequested);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void IdleCloseBlocksLoginResetWhileNotConnectedAnswersFalseAndALaterDisconnectIsNoLongerIdle()
		{
			Server.Backend backend = StartBackend();
			try
			{
				using LogCapture warnings = new LogCapture(LogType.Warning);
				// Cleared first so the wait below can only end on a change made by this idle
				// close.
				SFSLogin.IsLoginBlockByDisconnect = false;
				GluonManager manager = BootAndLogIn(backend);
				Assert.True(backend.Close("carol", "ClientIdle"));
				RunUntil(() => SFSLogin.IsLoginBlockByDisconnect);
				Assert.True(SFSLogin.IsLoginBlockByDisconnect);

				bool? reset = null;
				((zenmetor.Gluon.GluonImpl)zenmetor.Gluon.Gluon.Instance).Reset(done => reset = done);
				Assert.False(reset);

				// Logging in and initializing again reconnects, so the next Reset runs against a
				// live connection.
				manager.LoginGluon();
				manager.Initialize();
				RunUntil(zenmetor.Gluon.GluonClient.IsConnected);
				int resets = 0;
				((zenmetor.Gluon.GluonImpl)zenmetor.Gluon.Gluon.Instance).Reset(done => resets++);
				// Counting calls shows whether the same reset callback fires again later.
				RunUntil(() => resets > 0);
				manager.LoginGluon();
				manager.Initialize();
				RunUntil(zenmetor.Gluon.GluonClient.IsConnected);
				// Cleared so only the warning from this disconnect can satisfy the wait.
				warnings.Clear();
				zenmetor.Gluon.Gluon.Instance.Disconnect();
				RunUntil(() => warnings.Contains("Gluon Disconnected... reason = "));
				Assert.Contains("Gluon Disconnected... reason = ", warnings);
				// Still one reset: the explicit Disconnect after reconnecting did not trigger the
				// idle-close handling again.
				Assert.Equal(1, resets);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void BeforeLoginNothingIsSent()
		{
			PlayerLoop.Reset();
			using LogCapture errors = new LogCapture(LogType.Error);
			GluonManager manager = new GameObject("GluonManager").AddComponent<GluonManager>();
			List<PlayerAttribute> attributes = new List<PlayerAttribute>();
			// The save and the download before any login must leave the list untouched and send
			// nothing.
			manager.SaveMyAttributes(attributes);
			manager.DownloadAccountAttributes();
			Assert.Same(attributes, manager._PlayerAttributes);
			Assert.Empty(attributes);
			// Together the two calls log exactly one error, the failed login step.
			Assert.Equal(new[] { "LS_LOGIN_FAILED" }, errors);
		}
	}
}
