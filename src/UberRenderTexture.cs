/*
 * A render-texture wrapper that exposes its rendering material as a public field for callers to
 * assign.
 */
using UnityEngine;

public class UberRenderTexture
{
	public Material RenderMaterial;

	public void CreateRenderTexture()
	{
	}

	public void DestroyRenderTexture()
	{
	}

	public void ApplyToMaterial(Material mat, string paramName, string paramNameST)
	{
	}

	public void SetAsDestination(int cellIdx)
	{
	}
}
