/*
 * Pushes two point lights' directions and colors, the shadow camera position and a gloss value
 * into the shared materials of visible character renderers, and toggles the shadow plane and
 * light. Both run on enable only, so later changes need an explicit call.
 */
using System.Collections.Generic;
using UnityEngine;

public class LightBinder : MonoBehaviour
{
	public UnityEngine.Light _pointLight1;
	public UnityEngine.Light _pointLight2;
	public float _gloss;
	public bool _shadowEnable;
	public Transform _shadowPlane;
	public Transform _shadowLight;
	public Camera _shadowCam;
	public Shader _shadowShader;

	private void OnEnable()
	{
		UpdateLightParams();
		UpdateShadowParams();
	}

	public void UpdateLightParams()
	{
		List<GameObject> materialLibrary = CharPartSet.Instance.GetMaterialLibrary();

		foreach (var material in materialLibrary)
		{
			// Skips null objects, objects without a Renderer, renderers no camera drew last frame,
			// and materials lacking _LightCol0x.
			if (material == null || material.GetComponent<Renderer>() == null ||
					 material.GetComponent<Renderer>().isVisible == false ||
					 material.GetComponent<Renderer>().sharedMaterial.HasProperty("_LightCol0x") == false)
			{
				continue;
			}

			if (material)
			{
				// Per-object direction toward each light, normalized; light at (0,2,0) and object
				// at origin gives (0,1,0).
				Vector3 dir0 = Vector3.Normalize(_pointLight1.transform.position - material.transform.position);
				Vector3 dir1 = Vector3.Normalize(_pointLight2.transform.position - material.transform.position);
				// Writing sharedMaterial changes the asset for every renderer using it, so the
				// last object processed wins.
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_LightDir0x", new Vector4(dir0.x, dir0.y, dir0.z, 0));
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_LightDir1x", new Vector4(dir1.x, dir1.y, dir1.z, 0));
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_ViewPos", new Vector4(_shadowCam.transform.position.x, _shadowCam.transform.position.y, _shadowCam.transform.position.z, 0));
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_Gloss", new Vector4(_gloss, 0, 0, 0));
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_LightCol0x", _pointLight1.color);
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_LightCol1x", _pointLight2.color);
			}
		}
	}

	public void UpdateShadowParams()
	{
		if (_shadowEnable == true)
		{
			_shadowPlane.gameObject.SetActive(true);
			_shadowLight.gameObject.SetActive(true);
		}
		else
		{
			_shadowPlane.gameObject.SetActive(false);
			_shadowLight.gameObject.SetActive(false);
		}
	}
}
