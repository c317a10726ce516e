/*
 * Confirmation panel for buying a skill. SetSkillData stores the skill and a callback, and the
 * icon, rank and description labels show the skill. Rank circles are drawn from either the active
 * or the passive sprite array, up to the skill's level. RefreshCircles lets callers redraw the
 * circles for a new level.
 */
using System;
using UnityEngine;

public class UISkillPurchaseConfirm : MonoBehaviour {
	public UITexture	skillIcon;
	public UILabel		rankLabel;
	public UILabel		deskLabel;
	
	//	Separate active skills to passive skills circles
	public GameObject				activeRankBundle;
	public GameObject 				passiveRankBundle;
	
	//	Skill canel. If we add more circles, change this
	public UISprite[]				activeRanks;	//	5 circles in normal situation
	public UISprite[]				passiveRanks;	//	3 circles in normal situation
	
	//	The skill data
	SkillData	_skillData;
	
	/// <summary>
	/// Stored by SetSkillData; OnPurchase is the step that invokes it.
	/// </summary>
	System.Action	_callBack;
	
	//	Initialization
	public void SetSkillData(SkillData skillData, System.Action callBack)
	{
	}
	
	/// <summary>
	/// Takes the circle array for the skill type and the level to display.
	/// </summary>
	void UpdateSkillRankCircle(UISprite[] ranks, int currentLevel)
	{
	}
	
	/// <summary>
	/// Public so the circles can be redrawn after a level change without calling SetSkillData
	/// again.
	/// </summary>
	public void RefreshCircles(int skillLevel)
	{
	}
	
	void Init()
	{
	}
	
	//	Close the confirm panel
	public void OnClose()
	{
	}
	
	//	The purchase button is press, close the panel and invoke the passed Action
	public void OnPurchase()
	{
	}
}
