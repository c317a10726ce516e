/*
 * Shared post-effect members: shader parameter names, a default pass count of zero for subclasses
 * to override, the half-screen target helper and a shader support check.
 */
using UnityEngine;

public partial class PostEffect
{
	protected const string BLOOM_TD_PARAM_NAME = "_BloomTex";
	protected const string BLOOM_COLOR_PARAM_NAME = "_BloomTex_ST";
	protected const string BLOOM_BLEND_PARAM_NAME = "_BloomBlend";
	protected const string CHROMATIC_ABERRATION_PARAM_NAME = "_ChromaticAberration";
	protected const string COLOR_CORRECTION_PARAM_NAME = "_ColorCorrectionRamp";
	protected const string DOF_TD_PARAM_NAME = "_DofTex";
	protected const string DOF_COLOR_PARAM_NAME = "_DofTex_ST";

	public virtual int PassCount
	{
		get { return 0; }
	}

	// A target half the screen's size, made on first use
	protected static RenderTextureWrapper HalfScreenTarget(RenderTextureWrapper target)
	{
		if (target == null)
		{
			target = new RenderTextureWrapper();
		}
		// Integer halving, e.g. a 1334 by 751 screen gives 667 by 375; realize keeps an existing
		// texture of that size and format.
		target.realize(Screen.width / 2, Screen.height / 2, 0, RenderTextureFormat.ARGB32, FilterMode.Bilinear, 0, false);
		return target;
	}

	public static bool IsHeliosShaderSupported(string shaderName)
	{
		Shader shader = Shader.Find(shaderName);
		// False when no shader has that name as well as when the device cannot run it.
		return shader != null && shader.isSupported;
	}
}
