/*
 * A component base whose OnInit hook does nothing until a subclass overrides it.
 */
using UnityEngine;

public class PassiveSkillBase : MonoBehaviour
{
	protected virtual void OnInit()
	{
	}
}
