/// <summary>
/// Seven loading steps, numbered 0 (START) through 6 (FINAL_STEP) in declaration order.
/// </summary>
public enum APP_LOADING_STEP
{
    START,
    SERVER_INFO,
    BUNDLE_CHECK,
    SCENE_GAMELUNCH,
    SCENE_GLUON,
    SERVER_NEWS,
    FINAL_STEP
}
