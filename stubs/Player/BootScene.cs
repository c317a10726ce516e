// Stand-in for the Unity player's boot scene: the objects, components and inspector values the scene file
// would hold, built in code. Each object is built inactive and then activated, so that its components wake
// (Awake, OnEnable) with their inspector values already set, as when a scene loads.
using UnityEngine;

namespace Player
{
	public static class BootScene
	{
		public static void Build(Settings settings)
		{
			Screen.SetResolution(settings.width, settings.height, false);
			Application.dataPath = typeof(GluonManager).Assembly.Location;

			Load(new GameObject("EarthWarManager")).AddComponent<EarthWarManager>();
			Load(new GameObject("HackValidator")).AddComponent<HackValidator>();
			Load(new GameObject("EW3DownloadManager")).AddComponent<EW3DownloadManager>();
			Load(new GameObject("GluonManager")).AddComponent<GluonManager>();
			SFSLogin login = Load(new GameObject("SFSLogin")).AddComponent<SFSLogin>();
			login.serverHost = settings.host;
			login.edgePort = settings.port;
			login.distributorPort = settings.httpPort;
			login.userName = settings.user;
			login.sid = settings.sid;

			GameObject mainCamera = Load(new GameObject("Main Camera"));
			mainCamera.tag = "MainCamera";
			mainCamera.AddComponent<Camera>();
			PostProcessManager postProcess = mainCamera.AddComponent<PostProcessManager>();
			postProcess.composeShader = Shader.Find("Helios/Post Effect/Compose");

			foreach (GameObject go in loading) go.SetActive(true);
			loading.Clear();
		}

		static readonly System.Collections.Generic.List<GameObject> loading = new System.Collections.Generic.List<GameObject>();

		static GameObject Load(GameObject go)
		{
			go.SetActive(false);
			loading.Add(go);
			return go;
		}
	}
}
