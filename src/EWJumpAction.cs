/*
 * Holds the state of a boss jump attack. The state includes a CubicRNSpline path, speed and
 * distance ranges, a JumpType direction, timing counters and an _onJumpEnd callback for the AI.
 * RefreshJumpInfo receives the JumpType to use.
 */
using UnityEngine;

/// <summary>
/// Boss的跳跃攻击.
/// </summary>
public class EWJumpAction : MonoBehaviour, EWAgent
{
    protected AIAgent _owner;
    protected Transform _thisTransform;

    //是否在跳跃过程中.
    protected bool _isInJumping = false;

    //轨迹.
    public CubicRNSpline _path;

    //移动速度.
    public float _jumpMinSpeed = 30;
    /// <summary>
    /// By default the speed range runs from 30 to 35, and _jumpSpeed starts at the lower bound of
    /// 30.
    /// </summary>
    public float _jumpMaxSpeed = 35;
    protected float _jumpSpeed = 30;
    //移动距离.
    public float _jumpMinDistance = 7;
    /// <summary>
    /// By default the distance range runs from 7 to 11.
    /// </summary>
    public float _jumpMaxDistance = 11;

    //跳跃类型.
    protected JumpType _jumpType;

    //AI逻辑.
    public FUNCTION_NONE _onJumpEnd;
    /// <summary>
    /// Parameterless callback type for _onJumpEnd; a null field means no callback has been
    /// assigned.
    /// </summary>
    public delegate void FUNCTION_NONE();

    //运动时间.
    protected float _timeForJump;

    //计时器.
    protected float _trackTime = 0;

    //执行.冲锋.
    private bool _instate = false;

    //跳跃方向.
    public enum JumpType
    {
        JUMP_AWAY,
        JUMP_CLOSE,
    }
	
	private void Awake()
	{
	}
	
	public void Init(EWObject owner)
	{
	}

    /// <summary>
    /// 刷新跳跃信息.
    /// </summary>
    public void RefreshJumpInfo(JumpType jt)
    {
    }
	
	public void StopJump()
	{
	}

    private void OnDestroy()
    {
    }
}
