using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		class QuitOnSecondFrame : MonoBehaviour
		{
			int frames;
			void Update() { if (++frames == 2) Application.Quit(); }
		}

		static List<string> CaptureLog(LogType type)
		{
			List<string> lines = new List<string>();
			Application.logMessageReceived += (text, stack, t) => { if (t == type) lines.Add(text); };
			return lines;
		}

		[Fact]
		public void S1_BootSceneWakesAndStartsItsManagersAndQuitEndsTheRun()
		{
			PlayerLoop.Reset();
			List<string> logs = CaptureLog(LogType.Log);
			Player.BootScene.Build(new Player.Settings());
			new GameObject("quitter").AddComponent<QuitOnSecondFrame>();

			int frames = PlayerLoop.Run(100, 0, false);

			Assert.Equal(2, frames);
			Assert.True(PlayerLoop.QuitRequested);
			Assert.False(Object.FindObjectOfType<GluonManager>().enabled);
			Assert.NotNull(Object.FindObjectOfType<EW3DownloadManager>());
			Assert.NotNull(Object.FindObjectOfType<HackValidator>());
			Assert.Same(Camera.main.gameObject, Object.FindObjectOfType<PostProcessManager>().gameObject);
			Assert.Contains("!_hasStarted", logs);
		}

		[Fact]
		public void P3_ReadableBinaryKeepsTheAccountAndAnUnreadableOneDowngradesIt()
		{
			PlayerLoop.Reset();
			List<string> errors = CaptureLog(LogType.Error);
			Application.dataPath = typeof(HackValidator).Assembly.Location;
			UserAccount.Instance.Level = 5;
			new GameObject("HackValidator").AddComponent<HackValidator>();
			PlayerLoop.Frame();
			Assert.Empty(errors);
			Assert.Equal(5, UserAccount.Instance.Level);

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
