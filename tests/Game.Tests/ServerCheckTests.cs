/*
 * Runs EW3DownloadManager's server check against a local Server.Backend. Serve writes the reply
 * config to a temporary file for the backend. Check sets the user name and the testing API
 * addresses, starts CheckServerPost, and pumps frames until one of the available, failed or
 * maintaining callbacks fires. Tests then read what the reply changed: logs, PlayerPrefs, SFSLogin
 * maintenance state, localized text and bundle addresses. The last test needs no backend and
 * checks the server selection and index list kept in PlayerPrefs.
 */
using System.IO;
using UnityEngine;
using Xunit;
using Zenmetor.ABTesting;

namespace Game.Tests
{
	public class ServerCheckTests
	{
		static void Serve(Server.Backend backend, string config)
		{
			PlayerLoop.Reset();
			backend.configFile = Path.GetTempFileName();
			File.WriteAllText(backend.configFile, config);
		}

		// The download manager's check against the backend stand-in answering with the given config
		static EW3DownloadManager Check(Server.Backend backend, string config, string baseAddress, bool forced)
		{
			Serve(backend, config);
			SFSLogin login = new GameObject("SFSLogin").AddComponent<SFSLogin>();
			// Disabled so the component exists during the check while its per-frame code stays
			// off.
			login.enabled = false;
			SmartFoxNetworkHandler.Username = "gina";
			ZenmetorTestingAPI.BaseAddress = baseAddress;
			ZenmetorTestingAPI.BundlesBaseAddress = "http://127.0.0.1:" + backend.HttpPort + "/";
			ZenmetorTestingAPI.AreBundlesForced = forced;
			EW3DownloadManager manager = new GameObject("EW3DownloadManager").AddComponent<EW3DownloadManager>();
			bool done = false;
			// Any of the three outcomes ends the wait, so a failed check returns as quickly as a
			// successful one.
			manager.OnServerAvailable = () => done = true;
			manager.OnServerCheckFailed = () => done = true;
			manager.OnServerMaintaining = url => done = true;
			manager.CheckServerPost();
			BackendTests.RunUntil(() => done);
			return manager;
		}

		[Fact]
		public void ServerCheckAppliesEachPartOfTheReply()
		{
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				using LogCapture logs = new LogCapture();
				// Preset to 0 so the reply's isFirstBlood "TRUE" visibly flips it to 1.
				PlayerPrefs.SetInt("IsFirstBlood", 0);
				// The whitelist names the same user Check sets on SmartFoxNetworkHandler, which
				// produces the whitelisted log line.
				Check(backend, @"{ ""whitelist"": [""gina""], ""zenmetorOnConfig"": { ""endpoint"": ""qa"" },
					""3rdKeys"": { ""GLUON_CGSID"": ""cgs-7"" }, ""specialOptions"": { ""isFirstBlood"": ""TRUE"" },
					""serverMaintain"": { ""estimatedDuration"": 120000, ""estimatedUsageDuration"": 60000 },
					""localizationFileUpdate"": { ""English"": { ""PlayerClass.NoClass"": ""No class"" } } }",
					"http://127.0.0.1:" + backend.HttpPort + "/", false);

				Assert.Contains("You are whitelisted!!!", logs);
				Assert.Contains("Change Gluon endpoint to QA /////////////////////", logs);
				Assert.Equal("cgs-7", PlayerPrefs.GetString("GLUON_CGSID"));
				Assert.Equal(1, PlayerPrefs.GetInt("IsFirstBlood"));
				Assert.True(SFSLogin.Instance.mbIsMaintenance);
				// The maintenance duration is kept as a long, 120000.
				Assert.Equal(120000L, SFSLogin.Instance.mMaintenanceInformation["estimatedDuration"]);
				Assert.Equal("No class", Localize.LoadedText["PlayerClass.NoClass"]);
				Assert.True(SFSLogin.IsLocalizeFileLoaded);
				Assert.Equal("bundles/<index>/<version>/<platform>/", Zenmetor.AssetBundles.AssetBundleManager.instance.URLManager.PathFormat);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void WrongEndpointNameKeepsDefaultForcedBundlesServeBothAndNoReplyFails()
		{
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				using LogCapture logs = new LogCapture();
				// The endpoint name only matches in lowercase, so "QA" is rejected. With bundles
				// forced, both the server root and the bundle address take the bundles address.
				Check(backend, @"{ ""zenmetorOnConfig"": { ""endpoint"": ""QA"" } }", "http://127.0.0.1:1/base/", true);
				Assert.Contains("Wrong gluonconfig in ALLServer", logs);
				Assert.Equal(ZenmetorTestingAPI.BundlesBaseAddress, EW3DownloadManager.URL_SERVER_ROOT);
				Assert.Equal(ZenmetorTestingAPI.BundlesBaseAddress, EW3DownloadManager.URL_BUNDLE_BASE_ADDRESS);

				logs.Clear();
				// With the backend stopped nothing answers, and the check must end in its failure
				// callback.
				backend.Stop();
				Check(backend, "{}", ZenmetorTestingAPI.BundlesBaseAddress, false);
				Assert.Contains(logs, l => l.StartsWith("Server check failed at"));
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void AnnouncedMaintenanceShowsTheNoticeAtStartAndNoLoginBegins()
		{
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				using LogCapture logs = new LogCapture();
				Serve(backend, @"{ ""serverMaintain"": { ""estimatedDuration"": 1800000, ""estimatedUsageDuration"": 600000 } }");
				Player.BootScene.Build(new Player.Settings { port = backend.EdgePort, httpPort = backend.HttpPort });
				BackendTests.RunUntil(() => SFSLogin.Instance.mbUIMaintenanceIsShowing);
				// The 1800000 duration is shown in seconds: 1800000 / 1000 = 1800.
				Assert.Contains("Dialog GT_OPERATION_FAILED_BODY: Server maintenance, about 1800 s [IB_OK]", logs);
				// The maintenance notice stops the boot scene before any login begins.
				Assert.Equal(LOGIN_STEP.LS_LOGIN_NULL, Object.FindObjectOfType<GluonManager>()._LoginStep);
			}
			finally { PlayerLoop.Reset(); backend.Stop(); }
		}

		[Fact]
		public void ServerSelectionAndIndexListKeptInPlayerPrefs()
		{
			PlayerLoop.Reset();
			EW3DownloadManager.SaveServerSelected(true);
			EW3DownloadManager.ServerSelection = EW3DownloadManager.ServerSelectionType.SST_Global;
			PlayerPrefs.SetString("BACKGROUND_INDEX_NAMES", "index1");
			new GameObject("EW3DownloadManager").AddComponent<EW3DownloadManager>().CleanIndexStorageList();
			// Reload rereads the stored values, so the assertions check what was persisted, not
			// only what is held in memory.
			PlayerPrefs.Reload();
			Assert.Equal(1, PlayerPrefs.GetInt("IsServerSelected"));
			// SST_Global is stored as 2.
			Assert.Equal(2, PlayerPrefs.GetInt("ServerSelection"));
			Assert.Equal("", PlayerPrefs.GetString("BACKGROUND_INDEX_NAMES"));
		}
	}
}
