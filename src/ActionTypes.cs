/// <summary>
/// Ten action kinds numbered 0 (FUSION) to 9 (BEAST_SLAYER); reordering them changes their numbers.
/// </summary>
public enum ActionTypes
{
    FUSION,
    EVOLUTION,
    GACHA,
    KILL_ENEMY,
    FINISH_LEVEL,
    PVP,
    SURVIVAL_WAVE,
    SURVIVAL_KILL,
    RUNE_UPGRADE,
    BEAST_SLAYER
}
