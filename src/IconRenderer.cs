/*
 * Renders _camera once into rt, drawing every object with _shader in place of its materials.
 */
using UnityEngine;

public class IconRenderer : MonoBehaviour
{
	public Camera _camera;
	public Shader _shader;

	public void Render(RenderTexture rt)
	{
		_camera.targetTexture = rt;
		_camera.RenderWithShader(_shader, "");
	}
}
