using System;
using UnityEngine;

public partial class PostProcessManager
{
	public static readonly string SCREEN_TEXURE_PARAM_NAME = "_MainTex";
	public static readonly string DEPTH_TEXURE_PARAM_NAME = "_DepthTex";

	public bool IsMultiSampleEnabled;

	private bool BlurScreenshotEnabled;

	private bool IsScreenshotModeInProgress;

	private bool ScreenshotModeEnabled
	{
		get { return screenshotMode; }
	}

	public static PostProcessManager Instance()
	{
		return FindObjectOfType<PostProcessManager>();
	}

	private void Execute()
	{
		PostProcessConfiguration config = _postProcessProgram.GetConfiguration();
		if (debugOutputEnable)
		{
			_postProcessProgram.ExecuteDebug(config, _screenTextureWrapper, _screenDepthTextureWrapper, _windowWrapper, debugAlpha);
		}
		else
		{
			_postProcessProgram.Execute(config, _screenTextureWrapper, _screenDepthTextureWrapper, _windowWrapper);
		}
		_hasUpdated = false;
	}

	private void ScheduleCreationOfRenderTexture(RenderTexture texture, string name, int width, int height, int depthBits, FilterMode filterMode)
	{
		texture.name = name;
		texture.Create();
		RenderTextureBaseImpl impl = new SingleRenderTextureImpl(texture);
		RenderTextureWrapper wrapper = new RenderTextureWrapper(new PostEffectTextureRequirement(width, height, 0, false, texture.format));
		wrapper.Init(ref impl);
		if (name == TEXTURE_NAME)
		{
			_screenTextureWrapper = wrapper;
		}
		else if (name == SCREENSHOT_TEXTURE_NAME)
		{
			_extraScreenshotTextureWrapper = wrapper;
		}
		else if (name == DEPTH_TEXTURE_NAME)
		{
			_screenDepthTextureWrapper = wrapper;
		}
	}

	private T CreateInstance<T>() where T : Component
	{
		return new GameObject(typeof(T).Name).AddComponent<T>();
	}

	public void SetEffectState<TSettings>(bool state) where TSettings : PostEffectSettings
	{
		PostProcessConfiguration config = _postProcessProgram.GetConfiguration();
		if (config == null)
		{
			return;
		}
		foreach (PostEffect effect in config.PostEffects)
		{
			if (effect.GetType().Name + "Settings" != typeof(TSettings).Name)
			{
				continue;
			}
			if (state)
			{
				effect.Show();
			}
			else
			{
				effect.Hide();
			}
		}
	}
}
