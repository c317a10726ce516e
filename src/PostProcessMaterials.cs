/*
 * Each property passes its own static field by reference to Load, which fills it from a named
 * shader only while the field is null, so each of the four properties reuses one material.
 */
using UnityEngine;

/// <summary>
/// The shared post-effect materials, each made from its shader the first time it is asked for.
/// </summary>
public static class PostProcessMaterials
{
	private static Material _debugMaterial;
	private static Material _brightnessMaterial;
	private static Material _separableGaussianBlurMaterial;
	private static Material _depthOfCopyMaterial;

	public static Material DebugMaterial
	{
		get { return Load(ref _debugMaterial, "Helios/Post Effect/Debug Output"); }
	}

	public static Material BrightnessMaterial
	{
		get { return Load(ref _brightnessMaterial, "Helios/Post Effect/Brightness"); }
	}

	public static Material SeparableGaussianBlurMaterial
	{
		get { return Load(ref _separableGaussianBlurMaterial, "Helios/Post Effect/Separable Gaussian Blur"); }
	}

	public static Material DepthOfCopyMaterial
	{
		get { return Load(ref _depthOfCopyMaterial, "Helios/Post Effect/Depth Of Field Copy"); }
	}

	public static void DestroyMaterialIfLoaded(Material material)
	{
		// Null is ignored; Object.Destroy takes effect at the end of the frame.
		if (material != null)
		{
			Object.Destroy(material);
		}
	}

	private static Material Load(ref Material material, string shaderName)
	{
		// Unity's null test is also true for a destroyed material, so a property makes a fresh one
		// after DestroyMaterialIfLoaded has destroyed it.
		if (material == null)
		{
			material = new Material(Shader.Find(shaderName));
		}
		return material;
	}
}
