/// <summary>
/// The animation states whose names, such as Charge or Hurt, are hashed into animator state paths.
/// </summary>
public enum AniState
{
	Attack,
	Hurt,
	Charge,
	Died,
	Alive,
	Special_Attack
}
