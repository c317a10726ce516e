/*
 * Holds serializable passive-skill settings. A config pairs a skill name with cool-down values and
 * an EWPassiveSkill module. The skill records its owner, current and true parameter values, a
 * handle script name and activation flags. InitSkillData receives skill data, the owning
 * controller and the available handle scripts. OnHpChanged receives a current percentage value.
 */
using UnityEngine;

[System.Serializable]
public class EWPassiveSkillConfig
{
	public string _skillName;
	protected EWPassiveSkill _skill;
	protected float _coolDownTime;
	
	/// <summary>
	/// Only setters are declared on these properties, so callers can assign them but never read
	/// them back.
	/// </summary>
	public float CoolDownTime
    {
        set
        {
		}
    }
	
    public float CoolDownTimeMax
    {
        set
        {
		}
    }

    public EWPassiveSkill SkillModule
    {
        set
        {
		}
    }
}

[System.Serializable]
public class EWPassiveSkill
{
	//技能名字.
	public string _skillName;
	//固有技能的类型.
	public EW_PASSIVE_SKILL_TYPE _pSkillType;
	
	//应用该技能的角色.
	protected ActionController _owner;
	
	//技能参数计算（当前值）.
	public float _percents;
	//技能参数计算（当前真实值）.
	public float _trueValue;
	
	//技能数据.
	private SkillData _skillData;
	
	//冷却时间.
	public float _coolDownTimeMax; 
	
	//技能逻辑脚本名.
	public string _passiveSkillHandleName;
	//技能逻辑脚本.
    protected PassiveSkillBase _passiveSkillHandle;
	
	//是否开启.
	public bool _beActive;
	//是否需要从database获取技能数据.
	public bool _needDataFromDatabase;
	
    public void InitSkillData(SkillData skillData, ActionController owner, PassiveSkillBase[] skillHandles)
    {
    }
	
	public enum TIME_ACTIVE_SKILL
	{
		AT_SPAWN,           //出生时.   
		AT_HIT,             //击中时.
		AT_HURT,            //被击中时.
	}
	
	public void OnHpChanged(float currPercents)
	{
	}
}

public class EWSkillConfig
{
}
