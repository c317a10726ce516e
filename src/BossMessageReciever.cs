/*
 * MonoBehaviour trigger for a target that takes damage zone by zone. Unity calls OnTriggerStay on
 * every physics step while another collider overlaps it.
 */
using UnityEngine;

/// <summary>
/// 会按照伤害区域逐次伤害的对象.
/// </summary>
public class BossMessageReciever : MonoBehaviour
{
	//伤害来源者.
	public ActionController _parent;
	
	//是否可用.
	public bool _beActive;
	
	protected EWCommand _fastCommand;
  
    private void Awake()
	{
	}
	
	private void OnTriggerStay(Collider collisionInfo)
	{
    }
}
