/*
 * Holds a level-up UI object and a duration factor. OnNotifyLevelup takes the new level as an int.
 */
using UnityEngine;

public class NotificationController : MonoBehaviour
{
	public GameObject _levelupUI;

	public float _durationFactor = 1f;

	private void Start()
	{
	}

	private void OnDestroy()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// ContextMenu adds a "BattleRewardsUI" entry to this component's Inspector menu, which runs
	/// the method from the editor.
	/// </summary>
	[ContextMenu("BattleRewardsUI")]
	public void BattleRewardsUI()
	{
	}

	public void OnNotifyLevelup(int level)
	{
	}

	private void OnPlayLevelup(UITweener tweener)
	{
	}
}
