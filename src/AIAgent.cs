/*
 * A MonoBehaviour base for agent behaviour whose virtual hooks are all empty here: activation, one
 * task-change handler per command for each state, key press and release, and level-up checks. A
 * subclass overrides only the hooks it needs.
 */
using UnityEngine;

public class AIAgent : MonoBehaviour
{
	public enum STATE
	{
	}

	public virtual void ActiveAI()
	{
	}

	public virtual void BornTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void IdleTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void DeadTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void StandTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void ReviveTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void RunTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void AttackTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void DefyTaskChange(EWCommand.CMD cmd)
	{
	}

	public virtual void HurtTaskChange(EWCommand.CMD cmd)
	{
	}

	/// <summary>
	/// The key arrives as an int code with a direction vector; the base ignores both, as it does
	/// every argument here.
	/// </summary>
	public virtual void HandleKeyPress(int key, Vector3 direction)
	{
	}

	public virtual void HandleKeyRelease(int key)
	{
	}

	protected virtual void UpdateLevelUpConditions()
	{
	}
}
