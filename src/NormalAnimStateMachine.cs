/*
 * State whose Enter changes no Animator parameter and whose update does nothing.
 */
using UnityEngine;

public class NormalAnimStateMachine : AnimStateMachine
{
	public NormalAnimStateMachine() : base()
	{

	}

	public override void Enter(AniSwitch parameter)
	{
		//unitx 狀態只有回到idle 不需要變化

	}
}
