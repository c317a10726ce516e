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
			Zenmetor.ABTesting.ZenmetorTestingAPI.BaseAddress = "http://" + settings.host + ":" + settings.httpPort + "/";
			Zenmetor.ABTesting.ZenmetorTestingAPI.BundlesBaseAddress = Zenmetor.ABTesting.ZenmetorTestingAPI.BaseAddress;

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
			postProcess.defaultConfiguration = PostProcessConfiguration(mainCamera.transform);
			mainCamera.AddComponent<PostProcessExample1>();

			foreach (GameObject go in loading) go.SetActive(true);
			loading.Clear();
		}

		// The camera's post-processing configuration: one child per effect's settings, with their inspector values
		public static PostProcessConfiguration PostProcessConfiguration(Transform camera)
		{
			GameObject go = new GameObject("PostProcessConfiguration");
			go.transform.SetParent(camera);
			PostProcessConfiguration configuration = go.AddComponent<PostProcessConfiguration>();

			BloomPostEffectSettings bloom = Settings<BloomPostEffectSettings>(go, "Bloom");
			bloom.blackThreshold = 0.5f; bloom.intensity = 0.8f; bloom.blurSpread = 1.5f;
			DepthOfFieldPostEffectSettings dof = Settings<DepthOfFieldPostEffectSettings>(go, "DepthOfField");
			dof.blurSpread = 1f; dof.focusDistance = 10f; dof.nearPlane = 1f; dof.farPlane = 50f;
			HitBlurPostEffectSettings hitBlur = Settings<HitBlurPostEffectSettings>(go, "HitBlur");
			hitBlur.targetAR = new Vector2(16, 9); hitBlur.FadeDuration = 0.5f; hitBlur.BlurSpread = 1f; hitBlur.BlurTextureScale = 1f; hitBlur.Intensity = 0.5f;
			SideBlurPostEffectSettings sideBlur = Settings<SideBlurPostEffectSettings>(go, "SideBlur");
			sideBlur.targetAR = new Vector2(16, 9);
			Settings<ChromaticAberrationPostEffectSettings>(go, "ChromaticAberration").aberration = 0.2f;
			ColorCorrectionPostEffectSettings colorCorrection = Settings<ColorCorrectionPostEffectSettings>(go, "ColorCorrection");
			colorCorrection.brightness = 1f; colorCorrection.contrast = 1f; colorCorrection.gamma = 1f;
			colorCorrection.colorCorrectionRamp = new Texture2D(256, 1);
			return configuration;
		}

		static T Settings<T>(GameObject configuration, string name) where T : Component
		{
			GameObject go = new GameObject(name);
			go.transform.SetParent(configuration.transform);
			return go.AddComponent<T>();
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
