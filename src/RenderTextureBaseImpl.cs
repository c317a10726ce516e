/*
 * Abstract texture backend that RenderTextureWrapper forwards binding, targeting and size queries
 * to.
 */
using UnityEngine;

public abstract class RenderTextureBaseImpl
{	
	public abstract void ApplyToMaterial( Material mat, string paramName, string paramNameST );
	public abstract void ApplyToGlobal(string paramName, string paramNameST);
	public abstract void SetAsDestination();
	public abstract RenderBuffer ColorBuffer();
	public abstract RenderBuffer DepthBuffer();
	public abstract int Width();
	public abstract int Height();
}
