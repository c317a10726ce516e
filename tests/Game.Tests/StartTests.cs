/*
 * Boots the game scene against freshly chosen ports, then checks the managers it creates and how
 * the failed login is reported. Separately, it runs the hack validator against a readable and an
 * unreadable application binary and checks the account level afterwards.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		[Fact]
		public void BootSceneSetsItsManagersGoingAndWithNoBackendTheLoginFailsAndSaysSo()
		{
			PlayerLoop.Reset();
			using LogCapture logs = new LogCapture(LogType.Log);
			using LogCapture errors = new LogCapture(LogType.Error);
			// Quitting on the login-failure log ends PlayerLoop.Run early, which is how the test
			// shows the failure came before the 300-frame cap.
			Application.LogCallback quitAfterLogin = (text, stack, type) => { if (text.StartsWith("Gluon login failed")) Application.Quit(); };
			Application.logMessageReceived += quitAfterLogin;
			Player.BootScene.Build(new Player.Settings { port = BackendTests.FreePort(), httpPort = BackendTests.FreePort() });

			int frames = PlayerLoop.Run(300, 0, true);
			// The handler is removed so it cannot quit a later test's loop.
			Application.logMessageReceived -= quitAfterLogin;

			Assert.True(PlayerLoop.QuitRequested);
			Assert.True(frames < 300);
			Assert.NotNull(Object.FindObjectOfType<EW3DownloadManager>());
			Assert.NotNull(Object.FindObjectOfType<HackValidator>());
			Assert.Same(Camera.main.gameObject, Object.FindObjectOfType<PostProcessManager>().gameObject);
			Assert.Contains("!_hasStarted", logs);
			Assert.Contains("OnLogMessage Error [0]: Could not connect to the edge server", errors);
			Assert.Contains("Gluon login failed for player", errors);
			// A failed login leaves the login step at its beginning.
			Assert.Equal(LOGIN_STEP.LS_LOGIN_BEGIN, Object.FindObjectOfType<GluonManager>()._LoginStep);
			Assert.DoesNotContain(errors, e => e.Contains("MALICIOUS"));
		}

		[Fact]
		public void ReadableBinaryKeepsTheAccountAndAnUnreadableOneDowngradesIt()
		{
			PlayerLoop.Reset();
			using LogCapture errors = new LogCapture(LogType.Error);
			// Points dataPath at the test assembly's own file, which exists, so the validator can
			// read it and leaves the level at 5.
			Application.dataPath = typeof(HackValidator).Assembly.Location;
			UserAccount.Instance.Level = 5;
			new GameObject("HackValidator").AddComponent<HackValidator>();
			PlayerLoop.Frame();
			Assert.Empty(errors);
			Assert.Equal(5, UserAccount.Instance.Level);

			// Reset drops the first validator so only the new one runs on the unreadable path,
			// which logs nine errors and sets the level to 0.
			PlayerLoop.Reset();
			Application.dataPath = "/nonexistent/game.apk";
			new GameObject("HackValidator").AddComponent<HackValidator>();
			PlayerLoop.Frame();
			Assert.Equal(9, errors.Count);
			Assert.Contains("MALICIOUS BEHAVIOUR DETECTED", errors[0]);
			Assert.Equal(0, UserAccount.Instance.Level);
		}
	}
}
