/*
 * Lightning ball bullet visual driven by a per-frame delegate. Awake hides renderers, particles
 * and light and arms the start step, which plays LightBall_start as soon as no clip is playing,
 * even before StartEffect is called. The end step then waits for the clip to finish, hides the
 * renderers and parks on an empty step. StartEffect recenters the ball and turns particles and
 * light back on.
 */
using UnityEngine;

public class LightningBallDisplayer : BulletDisplayer
{

	#region Animations

	public ParticleSystem[] _particles;
	public Renderer[] _renderers;
	public Animation _myAnimation;
	public GameObject _pointLight;

	#endregion

	#region Represemt Attribute

	private delegate void UpdateAnimation();
	private UpdateAnimation _animationUpdater;

	#endregion

	#region Unity Callbacks

	// Use this for initialization
	private void Awake()
	{
		foreach (Renderer renderer in _renderers)
		{
			renderer.enabled = false;
		}
		foreach (ParticleSystem particle in _particles)
		{
			particle.gameObject.SetActive(false);
		}
		_pointLight.SetActive(false);

		_animationUpdater = UpdateStartAnimation;
	}

	public override void StartEffect()
	{
		transform.localPosition = Vector3.zero;
		foreach (ParticleSystem particle in _particles)
		{
			particle.gameObject.SetActive(true);
		}
		_pointLight.SetActive(true);
	}

	// Update is called once per frame
	private void Update()
	{
		if (_animationUpdater != null)
		{
			_animationUpdater.Invoke();
		}
	}

	#endregion

	#region Animation Handle

	private void UpdateEmpty()
	{

	}

	private void UpdateStartAnimation()
	{
		if (_myAnimation.isPlaying == true)
		{
			return;
		}

		transform.localPosition = Vector3.zero;
		_myAnimation.Play("LightBall_start");
		// Play sets isPlaying at once, so the end step starting next frame waits for this clip.
		_animationUpdater = UpdateEndAnimation;
	}

	private void UpdateEndAnimation()
	{
		if (_myAnimation.isPlaying == true)
		{
			return;
		}

		_animationUpdater = UpdateEmpty;

		foreach (Renderer renderer in _renderers)
		{
			renderer.enabled = false;
		}
	}

	#endregion
}
