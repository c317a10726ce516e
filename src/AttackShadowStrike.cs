/// <summary>
/// An attack that adds nothing, so each AttackBase hook stays empty.
/// </summary>
public class AttackShadowStrike : AttackBase
{
}
