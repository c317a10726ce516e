/*
 * AI agent for melee warriors that reacts to commands through one override per task kind, such as
 * born, idle, run, attack, defy, hurt, revive and dead, each taking an EWCommand.CMD. It also
 * overrides key press and release handling and the level-up checks, and keeps protected counters
 * for skills and hurts. Public fields hold the skill names for counters and awakening, plus damage
 * and distance thresholds, and Unity serialises them so they can be edited.
 */
using UnityEngine;

[AddComponentMenu("EW3/Logic/EWObject/PlayAndEnemy/AI/AINormalWarrior")]
public class AINormalWarrior : AIAgent
{

	public override void ActiveAI()
	{
	}

	public virtual void ShouldGotoAttack()
	{
	}

	protected int _skillCount;

	protected int _hurtCount;

	public string _skillForCounter;

	public string[] _skillsForCounter;

	public string[] _skillsForCounterFar;

	public float _distanceForCounterFar;

	public string _skillForAwake;

	public string[] _skillsForAwake;

	public float _damageValueToAction;

	protected int _damageAbsorbCurrent;

	public bool enableHandling;

	protected float _addDpsCountTime;

	/// <summary>
	/// Unity calls Update once per frame while the component is enabled.
	/// </summary>
	public void Update()
	{
	}

	public override void BornTaskChange(EWCommand.CMD cmd)
	{
	}

	public override void IdleTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void ClearCollider()
	{
	}

	public override void DeadTaskChange(EWCommand.CMD cmd)
	{
	}

	public override void StandTaskChange(EWCommand.CMD cmd)
	{
	}

	public override void ReviveTaskChange(EWCommand.CMD cmd)
	{
	}

	public override void RunTaskChange(EWCommand.CMD cmd)
	{
	}

	protected void EndCurrentAttack()
	{
	}

	public override void AttackTaskChange(EWCommand.CMD cmd)
	{
	}

	public override void DefyTaskChange(EWCommand.CMD cmd)
	{
	}

	public void SetSkillINCoolDown(int skillID, bool toEnable)
	{
	}

	public override void HurtTaskChange(EWCommand.CMD cmd)
	{
	}

	protected void HurtBlend(EW_HIT_TYPE eht)
	{
	}

	public override void HandleKeyPress(int key, Vector3 direction)
	{
	}

	public override void HandleKeyRelease(int key)
	{
	}

	protected void ACStopAtPoint()
	{
	}

	protected override void UpdateLevelUpConditions()
	{
	}

	private void CheckHPBarAndEnergyBar()
	{
	}
}
