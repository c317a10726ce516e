/*
 * Displays one GachaItemShowData entry. setup receives the data object, and its labels, icon,
 * sprites and anchors are Inspector references.
 */
using UnityEngine;

public class UIGachaItemHandle : MonoBehaviour
{
	public UILabel _max;

	public UILabel _score;

	public UILabel _name;

	public UITexture _icon;

	public GameObject _scoreIcon;

	public UISprite _typeIcon;

	/// <summary>
	/// _nonQuestAnchor, _questAnchor and _hitAnchor are separate objects that sit beside the
	/// _isQuestion and _isHit flags in GachaItemShowData.
	/// </summary>
	public GameObject _nonQuestAnchor;

	public GameObject _questAnchor;

	public GameObject _hitAnchor;

	public GameObject _readBg;

	public UISprite _iconBg;

	public UISprite _border;

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void setup(GachaItemShowData data)
	{
	}
}
