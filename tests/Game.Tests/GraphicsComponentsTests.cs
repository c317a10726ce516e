/*
 * Checks rendering and effect components one at a time. Scene builds each GameObject inactive,
 * lets the test set inspector fields, then activates it so the component's wake-up code sees those
 * values; PlayerLoop.Frame drives later updates. Assertions read back what the components wrote
 * into cameras, materials, property blocks, animators and object activity. CharacterMaterial
 * registers parts in the material libraries the light binders walk, so each binder gets one
 * material with its property and one without. The last test also starts a local Server.Backend to
 * receive the diagnostics record.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class GraphicsComponentsTests
	{
		// A GameObject whose components wake once their inspector values are set, as in a scene
		static T Scene<T>(string name, System.Action<T> inspector) where T : Component
		{
			GameObject go = new GameObject(name);
			// Without this, AddComponent would wake the component at once with its fields still
			// unset.
			go.SetActive(false);
			T component = go.AddComponent<T>();
			inspector(component);
			go.SetActive(true);
			return component;
		}

		static Material CharacterMaterial(List<GameObject> library, string property)
		{
			GameObject part = new GameObject("part");
			Material material = new Material(Shader.Find("Character"));
			// Setting the vector gives the material the named property, so HasProperty reports it;
			// the binders are expected to write only into materials that have it.
			material.SetVector(property, new Vector4(0, 0, 0, 0));
			part.AddComponent<MeshRenderer>().sharedMaterial = material;
			library.Add(part);
			return material;
		}

		[Fact]
		public void IconRenderedIntoTheTextureWithTheReplacementShader()
		{
			PlayerLoop.Reset();
			Camera camera = new GameObject("icon camera").AddComponent<Camera>();
			Shader shader = Shader.Find("Icon");
			IconRenderer icon = Scene<IconRenderer>("icon", c => { c._camera = camera; c._shader = shader; });
			RenderTexture rt = new RenderTexture(64, 64, 16);
			icon.Render(rt);
			// Render must target the given texture and record one render pairing that texture with
			// the replacement shader.
			Assert.Same(rt, camera.targetTexture);
			Assert.Same(rt, camera.renders[0].Key);
			Assert.Same(shader, camera.renders[0].Value.Key);
		}

		[Fact]
		public void LightsBoundIntoCharacterMaterialsThatHaveTheProperties()
		{
			PlayerLoop.Reset();
			// Both libraries are emptied so materials left by earlier tests are neither bound nor
			// counted.
			CharPartSet.Instance.GetMaterialLibrary().Clear();
			CharBinder.Instance._materialLibrary.Clear();
			Material bound = CharacterMaterial(CharPartSet.Instance.GetMaterialLibrary(), "_LightCol0x");
			Material other = CharacterMaterial(CharPartSet.Instance.GetMaterialLibrary(), "_Other");
			Material mainBound = CharacterMaterial(CharBinder.Instance._materialLibrary, "_MainLightDir");
			Material mainOther = CharacterMaterial(CharBinder.Instance._materialLibrary, "_Other");
			Light light1 = new GameObject("light1").AddComponent<Light>();
			light1.transform.position = new Vector3(0, 2, 0);
			light1.color = new Color(1, 0, 0, 1);
			Light light2 = new GameObject("light2").AddComponent<Light>();
			light2.transform.position = new Vector3(3, 0, 0);
			Camera shadowCam = new GameObject("shadow camera").AddComponent<Camera>();
			shadowCam.transform.position = new Vector3(1, 2, 3);
			GameObject plane = new GameObject("shadow plane");
			Scene<LightBinder>("binder", b =>
			{
				b._pointLight1 = light1; b._pointLight2 = light2; b._gloss = 0.7f; b._shadowCam = shadowCam;
				b._shadowPlane = plane.transform; b._shadowLight = light1.transform; b._shadowEnable = false;
			});
			Light main = new GameObject("main light").AddComponent<Light>();
			Scene<MainLightBinder>("main binder", b => b._mainLight = main);
			PlayerLoop.Frame();

			// Light directions are normalized positions: light1 at (0,2,0) gives (0,1,0), and
			// light2 at (3,0,0) gives (1,0,0).
			Assert.Equal(new Vector4(0, 1, 0, 0), bound.GetVector("_LightDir0x"));
			Assert.Equal(new Vector4(1, 0, 0, 0), bound.GetVector("_LightDir1x"));
			// The shadow camera's position (1,2,3) is written with w set to 0, and gloss 0.7 goes
			// into x alone.
			Assert.Equal(new Vector4(1, 2, 3, 0), bound.GetVector("_ViewPos"));
			Assert.Equal(new Vector4(0.7f, 0, 0, 0), bound.GetVector("_Gloss"));
			Assert.Equal((Vector4)new Color(1, 0, 0, 1), bound.GetVector("_LightCol0x"));
			// With _shadowEnable false the binder deactivates the shadow plane.
			Assert.False(plane.activeSelf);
			// The material without _LightCol0x got none of the light properties.
			Assert.False(other.HasProperty("_LightDir0x"));
			Vector4 dir = mainBound.GetVector("_MainLightDir");
			// Compared to three decimal places because the main light direction is computed rather
			// than set.
			Assert.Equal(-0.986f, dir.y, 3);
			Assert.Equal(0.164f, dir.z, 3);
			Assert.False(mainOther.HasProperty("_MainLightDir"));
		}

		[Fact]
		public void BillboardMirrorsTowardTheCameraTintsAndGoesAtLowEffectLevel()
		{
			PlayerLoop.Reset();
			// Deleted so the default effect level applies until the test sets level 3 below.
			PlayerPrefs.DeleteKey("DisplayEffectLevel");
			GameObject cameraObject = new GameObject("Main Camera");
			cameraObject.tag = "MainCamera";
			cameraObject.AddComponent<Camera>();
			cameraObject.transform.position = new Vector3(-5, 0, 0);
			MeshRenderer line = new GameObject("line").AddComponent<MeshRenderer>();
			BillboardLineRenderer billboard = Scene<BillboardLineRenderer>("billboard", b => { b._scaleFactor = 2; b._renderers = new Renderer[] { line }; });
			PlayerLoop.Frame();
			// The x scale takes the sign of the camera's side: the camera at x = -5 gives -2, and
			// at +5 gives +2, with magnitude _scaleFactor 2.
			Assert.Equal(new Vector3(-2, 1, 1), billboard.transform.localScale);
			cameraObject.transform.position = new Vector3(5, 0, 0);
			PlayerLoop.Frame();
			Assert.Equal(new Vector3(2, 1, 1), billboard.transform.localScale);
			billboard.SetColor(new Color(0, 1, 0, 1));
			// SetColor writes _TintColor into each renderer's property block, not its material.
			Assert.Equal(new Color(0, 1, 0, 1), line.propertyBlock.values["_TintColor"]);

			PlayerPrefs.SetInt("DisplayEffectLevel", 3);
			PlayerLoop.Frame();
			// At effect level 3 the billboard destroys itself on the next frame; a destroyed
			// engine object compares equal to null.
			Assert.True(billboard == null);
			// Removed again so later tests do not inherit effect level 3.
			PlayerPrefs.DeleteKey("DisplayEffectLevel");
		}

		[Fact]
		public void EffectSequencesShowTheirObjectsStepByStep()
		{
			PlayerLoop.Reset();
			ParticleSystem spark = new GameObject("spark").AddComponent<ParticleSystem>();
			MeshRenderer ball = new GameObject("ball").AddComponent<MeshRenderer>();
			GameObject light = new GameObject("point light");
			AnimationClip clip = new AnimationClip { length = 0.1f };
			LightningBallDisplayer bullet = Scene<LightningBallDisplayer>("bullet", b =>
			{
				b._particles = new[] { spark }; b._renderers = new Renderer[] { ball }; b._pointLight = light;
				b._myAnimation = b.gameObject.AddComponent<Animation>();
				b._myAnimation.AddClip(clip, "LightBall_start");
			});
			// Waking hides the renderer, the particle object and the point light before any effect
			// starts.
			Assert.False(ball.enabled || spark.gameObject.activeSelf || light.activeSelf);
			bullet.transform.localPosition = new Vector3(4, 0, 0);
			PlayerLoop.Frame();
			Assert.True(bullet._myAnimation.IsPlaying("LightBall_start"));
			// The first frame resets the offset of 4 to zero and starts the LightBall_start clip.
			Assert.Equal(Vector3.zero, bullet.transform.localPosition);
			bullet.StartEffect();
			Assert.True(spark.gameObject.activeSelf && light.activeSelf);

			GameObject mage = new GameObject("mage");
			// Built inactive so all three components wake together on activation, after the effect
			// reference has been set.
			mage.SetActive(false);
			Animator animator = mage.AddComponent<Animator>();
			LoginMageEffect effect = mage.AddComponent<LoginMageEffect>();
			effect._fireParticles = new[] { spark };
			mage.AddComponent<LoginCharAnimation>()._characterEffect = effect;
			mage.SetActive(true);
			// Waking the mage sets the animator speed to 0.8.
			Assert.Equal(0.8f, animator.speed);
			mage.GetComponent<LoginCharAnimation>().PlayStartupAnimation();
			Assert.Contains("Startup", animator.triggers);
			effect.UpdateEffect(0f);
			// UpdateEffect at time 0 turns the fire particles back off.
			Assert.False(spark.gameObject.activeSelf);

			GameObject doomed = new GameObject("doomed");
			doomed.AddComponent<KillItselfOnAwake>();
			// Destroy waits until the end of the frame, so the object still exists right after
			// waking and is gone after one frame.
			Assert.False(doomed == null);
			PlayerLoop.Frame();
			Assert.True(doomed == null);
		}

		[Fact]
		public void StateBoolRaisedThenClearedOnceTheAnimatorIsThere()
		{
			PlayerLoop.Reset();
			Animator animator = new GameObject("hero").AddComponent<Animator>();
			HurtAnimStateMachine hurt = new HurtAnimStateMachine();
			hurt.Init(null, animator);
			hurt.Enter(null);
			// The Hurt bool is raised on the first Update after Enter.
			hurt.Update();
			Assert.True(animator.GetBool("Hurt"));
			// Once layer 0 reports the Fire_Layer.Hurt state, the next Update clears the bool.
			animator.currentStates[0] = Animator.StringToHash("Fire_Layer.Hurt");
			hurt.Update();
			Assert.False(animator.GetBool("Hurt"));

			AnimLauncher launcher = animator.gameObject.AddComponent<AnimLauncher>();
			// The launcher needs one frame to wake and find its animator before Play can
			// cross-fade.
			PlayerLoop.Frame();
			launcher.Play("Run");
			Assert.Equal("Run", animator.crossFades[0]);
		}

		[Fact]
		public void RecordCollectedAndSentToTheDiagnosticsEndpoint()
		{
			PlayerLoop.Reset();
			Server.Backend backend = GluonManagerTests.StartBackend();
			try
			{
				using LogCapture logs = new LogCapture();
				GameObject go = new GameObject("fps");
				FPSMemRecord record = new FPSMemRecord();
				go.AddComponent<FPSMemDataBase>().Collect(record);
				go.AddComponent<FPSMemDataPlatform>().Collect(record);
				// ToString lists the collected fields as key=value pairs separated by semicolons,
				// beginning with the level fields.
				Assert.StartsWith("Level=0;Level Count=1;SystemName=", record.ToString());
				Assert.Contains(";UDID=" + Native.Device.GetDeviceId() + ";", record.ToString());

				FPSMemStoreWeb web = go.AddComponent<FPSMemStoreWeb>();
				web.Store(new[] { record });
				// With no address, Store only logs this message and sends nothing.
				Assert.Contains("FPSMemStoreWeb cannot store as WebStoreAddress is null or empty.", logs);
				web.WebStoreAddress = "http://127.0.0.1:" + backend.HttpPort + "/diagnostics";
				web.Store(new[] { record });
				// The backend logs each diagnostics post as "diagnostics memValue=" followed by
				// the record's text.
				BackendTests.RunUntil(() => backend.log.Exists(l => l.StartsWith("diagnostics memValue=Level=0;Level Count=1")));
				Assert.Contains(backend.log, l => l.StartsWith("diagnostics memValue=Level=0;Level Count=1;SystemName="));
			}
			finally { backend.Stop(); }
		}
	}
}
