/*
 * Camera image effect approximating a Gaussian blur that runs in edit mode too. Inspector fields
 * set the iteration count, spread, intensity and the two shaders. The two materials are static, so
 * every instance shares them.
 */
using UnityEngine;

// Gaussian filter approximation
[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Blur/Blur")]
public class XBlurEffect : MonoBehaviour
{
	public int iterations = 4;
	public float blurSpread = 0.6f;
	public float intensity = 0.7f;
	public Shader blurShader = null;
	public Shader finalShader = null;
	static Material m_Material = null;
	static Material m_Material2 = null;

	// Called when the script becomes disabled or when it is being destroyed
	protected void OnDisable()
	{

	}

	// Called when the script starts
	protected void Start()
	{
	
	}

	public void FourTapCone(RenderTexture source, RenderTexture dest, int iteration)
	{

	}

	void DownSample4x(RenderTexture source, RenderTexture dest)
	{

	}

	// Called by the camera to apply the postprocess effect on the rendered image
	private void OnRenderImage(RenderTexture source, RenderTexture destination)
	{

	}
}
