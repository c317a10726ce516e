/// <summary>
/// Six battle phases, numbered 0 (Loading) through 5 (Cancel) in declaration order.
/// </summary>
public enum BattlingStates
{
    Loading,
    Ready,
    Battling,
    CountDown,
    Complete,
    Cancel
}
