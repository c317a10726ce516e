/*
 * Skill slot that takes over drop handling and holds a reference to the skills handler.
 */
using UnityEngine;

/// <summary>
/// This script allows items to be dragged and dropped into and out of a container, such as an inventory.
/// </summary>

public class UIDragDropContainer : UISkillSlot
{
	public UISkillsHandler _uiSkillHandler;
	
	protected override void OnDrop (GameObject go)
	{			
	}
}
