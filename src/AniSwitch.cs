/// <summary>
/// Picks an animation by its ANI table index, a capture type and an integer parameter.
/// </summary>
public class AniSwitch
{
    /// <summary>
    /// 要播放的动画在ANI表中的序号
    /// </summary>
    public EW_All_ANI_ENUM _aniIdx;
    /// <summary>
    /// 用来捕获动画的方式
    /// </summary>
    public AvatarController.AnimType _type;
    public int _parameter;
};
