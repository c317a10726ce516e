/*
 * Base for animation states: Init must run first to store the controller and Animator that
 * subclass Enter and OnUpdate overrides use.
 */
using UnityEngine;

public class AnimStateMachine
{
	public AnimStateMachine()
	{
	}

	protected ActionController _actionCtrl;
	protected Animator _animator;

	public virtual void Enter(AniSwitch parameter)
	{

	}

	public void Update()
	{
		OnUpdate();
	}

	protected virtual void OnUpdate()
	{

	}

	protected bool _isActivity(params int[] stateHashes)
	{
		for (int layer = 0; layer < _animator.layerCount; ++layer)
		{
			if (System.Array.IndexOf(stateHashes, _animator.GetCurrentAnimatorStateInfo(layer).nameHash) >= 0)
			{
				return true;
			}
		}
		return false;
	}

	public virtual void Init(ActionController actionCtrl, Animator animator)
	{
		_actionCtrl = actionCtrl;
		_animator = animator;
	}
}
