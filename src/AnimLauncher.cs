/*
 * Drives an Animator: Play switches to the named state with a zero-length cross-fade, and StopAnim
 * advances the animator by one frame's delta time.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnimLauncher: MonoBehaviour
{
	[HideInInspector]
	public List<EWAnimationInfoDetails> ads;

	Transform _parent;
	Transform _obj;

	float _dur, _time;

	public bool move;
	public AnimationCurve acSpeed;

	Animator _animator;

	void Start ()
	{
		_animator = GetComponent<Animator>();
	}

	public void Play (string animName)
	{
		_animator.CrossFade(animName, 0.0f);
	}

	public void Update ()
	{
		
	}

	public void StopAnim()
	{
		_animator.Update(Time.deltaTime);
	}
}
