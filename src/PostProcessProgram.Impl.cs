/*
 * Holds the program's current configuration and reports depth capture and depth reading as always
 * on.
 */
using System.Collections.Generic;

public partial class PostProcessProgram
{
	private PostProcessConfiguration _configuration;

	public bool CaptureDepth
	{
		get { return true; }
	}

	public bool SupportsReadDepth
	{
		get { return true; }
	}

	public PostProcessConfiguration GetConfiguration()
	{
		return _configuration;
	}

	public void SetConfiguration(PostProcessConfiguration config)
	{
		Update(config);
	}

	private void PushAllocatedTextures()
	{
		// Reading PostEffects also creates any missing effect; _configuration must be non-null
		// here.
		foreach (PostEffect effect in _configuration.PostEffects)
		{
			effect.PushAllocatedTextures(new List<UberCellRenderTextureImpl>());
		}
	}
}
