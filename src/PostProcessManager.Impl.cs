/*
 * Keeps wrappers around the screen, depth, screenshot and window targets and drives the
 * post-process program. Execute rebuilds a wrapper only when its texture or the screen size has
 * changed. ScheduleCreationOfRenderTexture stores a new texture and its wrapper in the fields its
 * name selects, and SetEffectState shows or hides the effects whose names match a settings type.
 */
using System;
using UnityEngine;

public partial class PostProcessManager
{
	public static readonly string SCREEN_TEXTURE_PARAM_NAME = "_MainTex";
	public static readonly string DEPTH_TEXTURE_PARAM_NAME = "_DepthTex";

	public bool IsMultiSampleEnabled;

	private bool BlurScreenshotEnabled;

	private bool IsScreenshotModeInProgress;

	private bool ScreenshotModeEnabled
	{
		get { return screenshotMode; }
	}

	public static PostProcessManager Instance()
	{
		// Searches the scene on each call, so callers pay that cost every time, and it returns
		// null when no manager exists.
		return FindObjectOfType<PostProcessManager>();
	}

	// The frame's post-processing: the configuration ticked, then the program run from the screen
	// target to the window
	private void Execute()
	{
		PostProcessConfiguration config = _postProcessProgram.GetConfiguration();
		if (config == null)
		{
			return;
		}
		if (_screenTextureWrapper == null || _screenTextureWrapper.GetUnityTexture() != _screenTexture)
		{
			_screenTextureWrapper = Wrap(_screenTexture, new SingleRenderTextureImpl(_screenTexture));
		}
		// E.g. turning a 1334 by 750 screen to 750 by 1334 fails the width test and builds a new
		// window wrapper of the new size.
		if (_windowWrapper == null || _windowWrapper.Width() != Screen.width || _windowWrapper.Height() != Screen.height)
		{
			_windowWrapper = Wrap(null, new SingleRenderTextureImpl(Screen.width, Screen.height));
		}
		// Ticking first makes PostEffects create any missing effect before the program draws.
		config.Tick();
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

	/// <summary>
	/// texture must not be null: its format is read as an argument before out replaces it, so the
	/// new texture takes the old one's format.
	/// </summary>
	private void ScheduleCreationOfRenderTexture(RenderTexture texture, string name, int width, int height, int depthBits, FilterMode filterMode)
	{
		// made and tracked by RenderTextureManager, so that it is released with the other targets
		RenderTextureManager.CreateRenderTexture(out texture, name, width, height, texture.format, depthBits, filterMode);
		RenderTextureWrapper wrapper = Wrap(texture, new SingleRenderTextureImpl(texture));
		if (name == TEXTURE_NAME)
		{
			_screenTexture = texture;
			_screenTextureWrapper = wrapper;
		}
		else if (name == SCREENSHOT_TEXTURE_NAME)
		{
			_extraScreenshotTexture = texture;
			_extraScreenshotTextureWrapper = wrapper;
		}
		else if (name == DEPTH_TEXTURE_NAME)
		{
			_screenDepthTexture = texture;
			_screenDepthTextureWrapper = wrapper;
		}
	}

	private static RenderTextureWrapper Wrap(RenderTexture texture, RenderTextureBaseImpl impl)
	{
		RenderTextureWrapper wrapper = new RenderTextureWrapper(new PostEffectTextureRequirement(impl.Width(), impl.Height(), 0, false, RenderTextureFormat.ARGB32));
		wrapper.Init(ref impl, texture);
		return wrapper;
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
			// E.g. BloomPostEffect plus "Settings" matches BloomPostEffectSettings; all other
			// effects are left as they are.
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
