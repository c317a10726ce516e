/*
 * Login screen character: enabling or disabling hides its effect, and PlayStartupAnimation fires
 * the Startup trigger at 0.8 speed and shows it.
 */
using UnityEngine;

public class LoginCharAnimation : MonoBehaviour
{
	private Animator _myAnimator;

	public LoginCharEffect _characterEffect;

	private void Awake()
	{
		_myAnimator = GetComponent<Animator>();
	}

	private void OnEnable()
	{
		_myAnimator.speed = 0.8f;
		_characterEffect.ShowEffectControl(false);
	}

	private void OnDisable()
	{
		_characterEffect.ShowEffectControl(false);
	}

	public void PlayStartupAnimation()
	{
		if (_myAnimator == null)
		{
			return;
		}

		_myAnimator.SetTrigger("Startup");

		_myAnimator.speed = 0.8f;
		_characterEffect.ShowEffectControl(true);
	}
}
