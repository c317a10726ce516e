/// <summary>
/// State whose Enter and per-tick update both leave the Animator untouched.
/// </summary>
public class MoveAnimStateMachine : AnimStateMachine
{
	public MoveAnimStateMachine() : base()
	{
	}

	public override void Enter(AniSwitch parameter)
	{
	}
}
