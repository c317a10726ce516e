/*
 * Camera component that runs the post-process chain. Init, called from Start, OnEnable and on
 * resume, builds a PostProcessProgram from composeShader and defaultConfiguration and allocates
 * the screen targets. OnDisable and pause tear these down. Update follows screenshot-mode changes,
 * reallocates targets when the screen size changes, and blends from the current configuration
 * toward the target one. It hands the result to the program only when the configuration object
 * changed. OnPostRender runs the chain only while the camera draws to the screen.
 */
using UnityEngine;
using System;

[ExecuteInEditMode]
public partial class PostProcessManager : MonoBehaviour
{
	public PostProcessConfiguration defaultConfiguration = null;
	public Shader composeShader = null;

	/// <summary>
	/// Overwritten in Init with the program's CaptureDepth value.
	/// </summary>
	public bool captureDepth = true; 

	public bool debugOutputEnable = false;
	public bool debugAlpha = false;
	
	public bool screenshotMode = false;
	/// <summary>
	/// These instance sizes set the target buffers while a screenshot is in progress. GetScreenSize
	/// uses the static sizes instead.
	/// </summary>
	public int ScreenShotSizeX = 32; 
	public int ScreenShotSizeY = 32; 

	public static int    Static_ScreenShotSizeX = 128;
	public static int    Static_ScreenShotSizeY = 128;

	private Camera               _camera;
	private PostProcessProgram   _postProcessProgram;
	
	private RenderTexture        _screenTexture;
	private RenderTextureWrapper _screenTextureWrapper;

	private static readonly
	string TEXTURE_NAME = "_screenTexture";

	private RenderTexture        _extraScreenshotTexture;
	private RenderTextureWrapper _extraScreenshotTextureWrapper;

	private static readonly
	string SCREENSHOT_TEXTURE_NAME = "_screenShotTexture";

	private bool                 _canCaptureDepth;
	
	private bool                 _captureDepth;
	
	private RenderTexture        _screenDepthTexture;
	private RenderTextureWrapper _screenDepthTextureWrapper;

	private static readonly 
	string DEPTH_TEXTURE_NAME = "_screenDepthTexture";

	private RenderTextureWrapper _windowWrapper;

	/// <summary>
	/// Update compares this against IsScreenshotModeInProgress to detect a mode switch.
	/// </summary>
	public static bool Static_ScreenShotMode = false;

	// NOTE: PostProcess/PostEffectConfiguration and PostProcess/PostEffect are in theory defining how the
	// special effect acts, while PostProcess/PostProcessManager is defining how the post-processing is executed

#region Post Process Effect Managment 

	public void PlayEffectIfExists( Type effectType )
	{
		// Requires Init to have run; before that, _postProcessProgram is null.
		_postProcessProgram.PlayEffect( effectType );
	}


	public void StopEffectIfExists( Type effectType )
	{
		_postProcessProgram.StopEffect( effectType );
	}

#endregion




	#region Unity-specific methods
	// ------------------------

	
	public static void GetScreenSize( out int width, out int height )
	{
		// In screenshot mode the static sizes replace the real screen size.
		bool screenShotMode = Static_ScreenShotMode;
	
		if( 
			screenShotMode 
		) 
		{
			width = Static_ScreenShotSizeX;
			height = Static_ScreenShotSizeY;	

		}
		else
		{
			width = Screen.width;
			height = Screen.height;

		}
	}

	void OnPostRender()
	{
		// Skipped when the camera renders into a texture, so only on-screen rendering is
		// processed.
		if( _camera.targetTexture != null )
			return;
		
		if( defaultConfiguration == null )
			return;

		Execute();
	}


	void Awake()
	{
	}

	void Start()
	{
		Init();
	}

	void OnEnable()
	{ 
		Init();
	}

	void OnDisable()
	{
		Destroy();
	}

	void OnApplicationPause( bool pause )
	{
		// Pausing frees GPU resources, and resuming rebuilds them through the same Init path as
		// OnEnable.
		if( pause )
			Destroy();
		else
			Init();
	}
	
	
	// ------------------------
	#endregion

	private void InitScreenshotMode(int width, int height)
	{
		PostProcessConfiguration config = _postProcessProgram.GetConfiguration();
		// False when there is no configuration. It also decides in SetTargetBuffers whether the
		// screen texture is made there.
		BlurScreenshotEnabled = (config!=null)? config.GetEffectSetting<BlurScreenshotPostEffectSettings>().Enabled : false;
		if(BlurScreenshotEnabled)
		{
			if( _screenTextureWrapper != null )
			{
				// Releases everything already created before allocating the screenshot-sized
				// textures.
				RenderTextureManager.DestroyAllRenderTextures();
			}
		
			_screenTexture = new RenderTexture( width, height, 24, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear );
			_screenTexture.filterMode = FilterMode.Bilinear;
		
			ScheduleCreationOfRenderTexture(_screenTexture, TEXTURE_NAME, width, height, 24, FilterMode.Bilinear);
		
			// The extra texture is half of each instance size: 32 becomes 16.
			_extraScreenshotTexture = new RenderTexture( ScreenShotSizeX >> 1, ScreenShotSizeY >> 1, 0, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear );
			_extraScreenshotTexture.filterMode = FilterMode.Bilinear;
		
			ScheduleCreationOfRenderTexture(_extraScreenshotTexture, SCREENSHOT_TEXTURE_NAME, ScreenShotSizeX >> 1, ScreenShotSizeY >> 1, 0, FilterMode.Bilinear);
		}
	}

	private void SetTargetBuffers()
	{
		int width, height;
		GetScreenSize( out width, out height );
		SetTargetBuffers(width, height); 
	}
	
	private void SetTargetBuffers(int width, int height)
	{
		DestroyTargetBuffers();

		// With the defaults a screenshot in progress renders at 32 by 32, whatever the screen
		// size.
		int sizeX = IsScreenshotModeInProgress? ScreenShotSizeX : width,
			sizeY = IsScreenshotModeInProgress? ScreenShotSizeY : height;
		
		// A depth texture is made only if depth can be read, capture is wanted and the compose
		// shader is supported.
		if( _canCaptureDepth && captureDepth && composeShader.isSupported )
		{
			_screenDepthTexture = new RenderTexture( sizeX, sizeY, 24, RenderTextureFormat.Depth, RenderTextureReadWrite.Default );
			_screenDepthTexture.filterMode = FilterMode.Bilinear;
		
			ScheduleCreationOfRenderTexture(_screenDepthTexture, DEPTH_TEXTURE_NAME, sizeX, sizeY, 0, FilterMode.Bilinear);
		}
		
		_screenTextureWrapper = null;  //If screenShorMode is true, we haven't set our screenTexture yet.
		// With blur screenshot on, the screen texture comes from InitScreenshotMode instead.
		if(!BlurScreenshotEnabled)
		{
			_screenTexture = new RenderTexture( sizeX, sizeY, 24, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear );
			_screenTexture.filterMode = FilterMode.Bilinear;
		
			// The out parameter replaces the texture created just above. The replacement is
			// registered, so DestroyAllRenderTextures will release it.
			RenderTextureManager.CreateRenderTexture(out _screenTexture, TEXTURE_NAME, sizeX, sizeY, RenderTextureFormat.ARGB32, 24, FilterMode.Bilinear);
		}
		// Lets Update tell that targets exist; Destroy clears this to force reallocation.
		_haveTarget = true;
	}

	private void DestroyTargetBuffers()
	{
		if( _screenTextureWrapper != null )
		{
			RenderTextureManager.DestroyAllRenderTextures();
		}
	}

	private void Init()
	{
		// Re-applies the current resolution in full-screen mode.
		Screen.SetResolution(Screen.width, Screen.height, true);
		
		
		_camera = GetComponent<Camera>();
		
		// The extra screenshot texture is created only once, while its wrapper is still null.
		if( ScreenshotModeEnabled && _extraScreenshotTextureWrapper == null )
		{
			_extraScreenshotTexture = new RenderTexture( ScreenShotSizeX >> 1, ScreenShotSizeY >> 1, 0, RenderTextureFormat.ARGB32, RenderTextureReadWrite.Linear );
			_extraScreenshotTexture.filterMode = FilterMode.Bilinear;
		
			ScheduleCreationOfRenderTexture(_extraScreenshotTexture, SCREENSHOT_TEXTURE_NAME, ScreenShotSizeX >> 1, ScreenShotSizeY >> 1, 0, FilterMode.Bilinear);
		}

		_postProcessProgram = new PostProcessProgram( composeShader, defaultConfiguration );
		captureDepth = _postProcessProgram.CaptureDepth;
		// Must be set before SetTargetBuffers, which reads it to decide on a depth texture.
		_canCaptureDepth = _postProcessProgram.SupportsReadDepth;
		
		_haveProgram = true;

		if( defaultConfiguration )
		{
			defaultConfiguration.Init();
		}
		
		SetTargetBuffers();
	}

	private void Destroy()
	{
		// Clearing _hasStarted makes the next Update reapply the default configuration.
		_hasStarted = false;
		_haveProgram=false;
		_haveTarget=false;
		
		if( _postProcessProgram != null )
		{
			_postProcessProgram.DestroyResources();
			_postProcessProgram = null;
		}
		
		DestroyTargetBuffers();
	}
	
	public void SetConfiguration( PostProcessConfiguration conf )
	{
		_hasStarted = true;
		// Both current and target point at conf and the blend times are zeroed, so the next Update
		// switches with no transition.
		_currentConfiguration = _targetConfiguration = conf;
		_postProcessBlendTime = _postProcessMaxBlendTime = 0.0f;
		
		if( _postProcessProgram != null )
			_postProcessProgram.SetConfiguration( conf );
	}
	
	public void ApplyDefaultPostProcess()
	{
		SetConfiguration( defaultConfiguration );
	}
	
	public void Interpolate( PostProcessConfiguration target, float time )
	{
		if( target == null )
		{
			// A null target is logged and ignored; the running configuration is kept.
			Debug.LogError( "Null configuration is set at runtime for PostProcessManager" );
			return;
		}
		
		// Make sure interpolation will not change anything, i.e. it is assigned for the first time
		if( !_hasStarted )
			SetConfiguration( target );
		
		_targetConfiguration = target;
		_postProcessMaxBlendTime = time;
		// Clearing this lets Update's body run again.
		_hasUpdated = false;
	}

	public void Update()
	{
		// The body runs once and then again only after Interpolate clears _hasUpdated.
		if( _hasUpdated )
			return;

		_hasUpdated = true;

		if( !_hasStarted )
		{
			Debug.Log("!_hasStarted");
			SetConfiguration( defaultConfiguration );
			Debug.Log("PostProcessManager must start its AABB");
			return;
		}
		
		if( defaultConfiguration == null )
			return;
		
		// A mode switch reinitialises screenshot targets instead of checking the screen size.
		if( IsScreenshotModeInProgress != Static_ScreenShotMode )
		{
			IsScreenshotModeInProgress = Static_ScreenShotMode;
			InitScreenshotMode(Static_ScreenShotSizeX,Static_ScreenShotSizeY);
		}
		else
		{ 
			// Targets are rebuilt when the screen or depth texture no longer matches the screen,
			// or when the program or targets are missing.
			if(!IsScreenshotModeInProgress && ((_screenTexture.width != Screen.width || _screenTexture.height != Screen.height) || (_screenDepthTexture != null && (_screenDepthTexture.width != Screen.width || _screenDepthTexture.height != Screen.height)))  || !_haveProgram || !_haveTarget )
			{
				 RenderTextureManager.DestroyAllRenderTextures();
				 RenderTextureManager.CreateAllRenderTextures();
				 SetTargetBuffers();
			}
		}
		
		_fromConfiguration = _currentConfiguration;
		if( _postProcessBlendTime < _postProcessMaxBlendTime )
		{
			// Blend progress grows by the frame time of each run of this body.
			_postProcessBlendTime += Time.deltaTime;
			
			_currentConfiguration = CreateInstance<PostProcessConfiguration>();
			
			// Example: a max of 0.5 with 0.1 accumulated gives 0.2. With 0.6 accumulated it gives
			// 1.2, clamped to 1.
			float lerpTime = _postProcessBlendTime / _postProcessMaxBlendTime;
			if( lerpTime > 1.0f )
				lerpTime = 1.0f;
			
			_currentConfiguration.Blend2PostProcessConfigurations( _fromConfiguration, _targetConfiguration, lerpTime );
			
			_currentConfiguration.Init();
		}
		else
		{
			// Once the blend time is used up, or when it is zero, the target is used directly.
			_currentConfiguration = _targetConfiguration;
		}
		
		// The program is rebuilt only when the configuration object actually changed.
		if( _fromConfiguration != _currentConfiguration )
			_postProcessProgram.Update( _currentConfiguration );
		
		
	}

#region main-chain

        /// <summary>
        /// Configuration in use at the start of this Update.
        /// </summary>
        PostProcessConfiguration _fromConfiguration;
        PostProcessConfiguration _currentConfiguration;
        PostProcessConfiguration _targetConfiguration;

        /// <summary>
        /// Seconds blended so far, and the total requested by Interpolate.
        /// </summary>
        float _postProcessBlendTime;
        float _postProcessMaxBlendTime;

        /// <summary>
        /// Set by SetConfiguration and cleared by Destroy.
        /// </summary>
        bool _hasStarted = false;
        bool _hasUpdated;
        /// <summary>
        /// Flags that force target reallocation in Update while either is false.
        /// </summary>
        bool _haveProgram;
        bool _haveTarget;
#endregion
}
