/*
 * Keeps an effect mirrored toward the camera: each frame it resets rotation and flips X scale by
 * the camera's side, and SetColor tints all listed renderers.
 */
using UnityEngine;

public class BillboardLineRenderer : MonoBehaviour
{
	#region Sub-Mesh Objects

	private Transform _myTransform;

	#endregion

	#region Inspector

	public Transform _referenceTransform;

	public Renderer[] _renderers;
	public ParticleSystem[] _particles;

	public float _scaleFactor;

	#endregion

	#region Unity Callbacks

	private void Awake()
	{
		_myTransform = transform;
	}

	public void SetColor(Color color)
	{
		var mpb = new MaterialPropertyBlock();
		mpb.AddColor("_TintColor", color);

		foreach (var renderer in _renderers)
		{
			renderer.SetPropertyBlock(mpb);
		}
	}

	private void Update()
	{
		// At effect level 3 or lower the component removes itself; Destroy is deferred, so the
		// rest of this frame still runs.
		if (QualityManager.Instance.GetGraphicSetting(DisplayConcern.DisplayEffectLevel) <= 3)
		{
			Destroy(this);
		}

		_myTransform.rotation = Quaternion.identity;
		var dir = Camera.main.transform.position - _myTransform.position;
		dir.z = 0;
		// Camera to the right gives scale (_scaleFactor,1,1); otherwise (-_scaleFactor,1,1)
		// mirrors it.
		if (dir.x > 0)
		{
			_myTransform.localScale = new Vector3(_scaleFactor, 1, 1);
		}
		else
		{
			_myTransform.localScale = new Vector3(-_scaleFactor, 1, 1);
		}
	}

	#endregion
}
