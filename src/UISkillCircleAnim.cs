/*
 * Circle animation script with an animation-event end hook, an end Action and a deactivation flag.
 */
using System;
using UnityEngine;

public class UISkillCircleAnim : MonoBehaviour {
	bool	_needDeactivate;
		
	public Action onEndAnimation;
	
	void EndCircleAnim(AnimationEvent animEvent)
	{
	}

	void Update()
	{
	}
}
