/*
 * Checks the post-processing chain set up by the player's boot scene. BootCamera builds the scene
 * at 1080 by 608 with unused ports, runs three frames and returns the PostProcessManager. Frames
 * clears the recorded GL strips and Graphics pass calls before stepping, so each check sees only
 * the frames just run. Compose picks the latest material drawn with the compose shader, and
 * DrawnInto asks whether any strip targeted a texture of a given size.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class GraphicsTests
	{
		// The boot scene's camera at 1080 wide, run for a few frames
		static PostProcessManager BootCamera()
		{
			PlayerLoop.Reset();
			Player.BootScene.Build(new Player.Settings { width = 1080, height = 608, port = BackendTests.FreePort(), httpPort = BackendTests.FreePort() });
			Frames(3);
			return Object.FindObjectOfType<PostProcessManager>();
		}

		static void Frames(int count)
		{
			GL.strips.Clear();
			Graphics.passCalls.Clear();
			for (int i = 0; i < count; i++) PlayerLoop.Frame();
		}

		static Material Compose()
		{
			return Graphics.passCalls.FindLast(p => p.Key.shader.name == "Helios/Post Effect/Compose").Key;
		}

		static bool DrawnInto(int width, int height)
		{
			return GL.strips.Exists(s => s.Key != null && s.Key.width == width && s.Key.height == height);
		}

		[Fact]
		public void CameraPostProcessingRunsThePassesAndComposes()
		{
			PostProcessManager manager = BootCamera();
			Assert.True(DrawnInto(270, 151) && DrawnInto(135, 75) && DrawnInto(180, 101));
			List<int> hitBlurPasses = Graphics.passCalls.FindAll(p => p.Key.shader.name == "DD2/Postprocess/HitBlur").ConvertAll(p => p.Value);
			// Six calls over BootCamera's three frames: HitBlur runs pass 0 then pass 1 each
			// frame.
			Assert.Equal(new[] { 0, 1, 0, 1, 0, 1 }, hitBlurPasses);
			Material compose = Compose();
			Assert.Equal(0.8f, compose.GetFloat("_BloomBlend"));
			Assert.Equal(0.2f, compose.GetFloat("_ChromaticAberration"), 4);
			Assert.Equal(1f, compose.GetFloat("_Intensity"));

			// Turning the hit blur on halves the compose intensity to 0.5, and turning it off
			// restores 1.
			manager.SetEffectState<HitBlurPostEffectSettings>(true);
			Frames(1);
			Assert.Equal(0.5f, Compose().GetFloat("_Intensity"));
			manager.SetEffectState<HitBlurPostEffectSettings>(false);
			Frames(1);
			Assert.Equal(1f, Compose().GetFloat("_Intensity"));

			PostProcessConfiguration target = Player.BootScene.PostProcessConfiguration(manager.transform);
			target.GetComponentInChildren<ChromaticAberrationPostEffectSettings>().aberration = 0.6f;
			target.Init();
			// Interpolating over two frames' worth of time moves the aberration halfway after one
			// frame, from 0.2 toward 0.6, giving 0.4.
			manager.Interpolate(target, 2 * Time.deltaTime);
			Frames(1);
			Assert.Equal(0.4f, Compose().GetFloat("_ChromaticAberration"), 4);

			// RequireReceiver makes SendMessage report an error if no component handles
			// OnApplicationPause.
			manager.gameObject.SendMessage("OnApplicationPause", true, SendMessageOptions.RequireReceiver);
			manager.gameObject.SendMessage("OnApplicationPause", false, SendMessageOptions.RequireReceiver);
			Frames(2);
			Assert.NotNull(Compose());
			PlayerLoop.Reset();
		}

		[Fact]
		public void ScreenSizeChangeRebuildsTheScreenAndDepthTargets()
		{
			BootCamera();
			RenderTexture before = (RenderTexture)Compose().GetTexture(PostProcessManager.SCREEN_TEXTURE_PARAM_NAME);
			Assert.Equal(1080, before.width);
			RenderTexture depth = (RenderTexture)Graphics.passCalls.Find(p => p.Key.HasProperty(PostProcessManager.DEPTH_TEXTURE_PARAM_NAME)).Key.GetTexture(PostProcessManager.DEPTH_TEXTURE_PARAM_NAME);
			Assert.True(depth.IsCreated());
			// After the resize the screen target is rebuilt at 800 by 450, and the old screen and
			// depth textures are released.
			Screen.SetResolution(800, 450, false);
			Frames(2);
			RenderTexture after = (RenderTexture)Compose().GetTexture(PostProcessManager.SCREEN_TEXTURE_PARAM_NAME);
			Assert.Equal(800, after.width);
			Assert.Equal(450, after.height);
			Assert.False(before.IsCreated() || depth.IsCreated());
			PlayerLoop.Reset();
		}
	}
}
