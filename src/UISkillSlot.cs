/*
 * A skill slot component; subclasses override the virtual OnDrop to react to drops.
 */
using UnityEngine;

public class UISkillSlot : MonoBehaviour
{
	protected virtual void OnDrop(GameObject go)
	{
	}
}
