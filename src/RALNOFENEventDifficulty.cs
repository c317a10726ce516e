/// <summary>
/// Three event difficulty tiers, numbered 0 (EASY), 1 (NORMAL) and 2 (HARD) in declaration order.
/// </summary>
public enum RALNOFENEventDifficulty
{
    EASY,
    NORMAL,
    HARD
}
