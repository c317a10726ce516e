/*
 * MessageReciever variant for continuous damage. It keeps a list of every character it affects at
 * the same time, next to Unity's trigger stay and exit callbacks.
 */
using UnityEngine;
using System.Collections.Generic;

public class ContinuityMessageReceiver : MessageReciever
{
	//同时作用的所有目标.
	private List<ActionController> _charInRange = new List<ActionController>();

	//备用初始化
	protected override void FirstInit()
	{
	}
	
	//碰撞.
	protected override void OnHitSomeOne(Collider other)
	{
	}
	
	public override void DeActiveLogic()
	{
	}
	
	/// <summary>
	/// Unity calls this on every physics step while a collider overlaps the trigger, and calls
	/// OnTriggerExit once when that collider leaves.
	/// </summary>
	private void OnTriggerStay(Collider other)
	{
	}
	
	private void OnTriggerExit(Collider other)
	{
		
	}
}
