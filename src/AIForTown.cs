/*
 * An AIAgent subclass that overrides ActiveAI and gives subclasses a protected target Transform.
 */
using UnityEngine;

[AddComponentMenu("EW3/Logic/EWObject/PlayAndEnemy/AI/AIForTown")]
public class AIForTown : AIAgent
{
	public override void ActiveAI()
	{
	}

	protected Transform _faceTarget;
}
