/*
 * Every frame, writes the main light's direction and color into shared materials of visible
 * character renderers that declare _MainLightDir.
 */
using UnityEngine;

public class MainLightBinder : MonoBehaviour
{
	public UnityEngine.Light _mainLight;

	private void OnEnable()
	{

	}

	private void Update()
	{
		foreach (var material in CharBinder.Instance._materialLibrary)
		{
			if (material == null || material.GetComponent<Renderer>() == null ||
					 material.GetComponent<Renderer>().isVisible == false ||
					 material.GetComponent<Renderer>().sharedMaterial.HasProperty("_MainLightDir") == false)
			{
				continue;
			}

			if (material)
			{
				// The light's rotation applied to (0,-30,5), normalized; with no rotation this is
				// about (0,-0.986,0.164).
				Vector3 dir = Vector3.Normalize(_mainLight.transform.rotation * new Vector3(0.0f, -30.0f, 5.0f));
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_MainLightDir", new Vector4(dir.x, dir.y, dir.z, 0));
				material.GetComponent<Renderer>().sharedMaterial.SetVector("_MainLightCol", _mainLight.color);
			}
		}
	}
}
