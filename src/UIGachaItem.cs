/*
 * One store entry in the draw grid. It shows name, icon, amount, a token, HC or SC cost icon,
 * description, discount and an arrow. It also links back to the owning UIGacha. NGUI calls
 * OnPress(bool) on a collider's object with true on press and false on release. The private
 * _isPress and _isMove flags and _lastUpdateTime sit beside that handler.
 */
using UnityEngine;

public class UIGachaItem : MonoBehaviour
{
	private const int UPDATE_TIME = 60;

	public UILabel _name;

	public UITexture _icon;

	public UILabel _amount;

	public UITexture _tokenIcon;

	public UILabel _des;

	public GameObject _hcIcon;

	public GameObject _scIcon;

	public GameObject _discount;

	public GameObject _arrow;

	private GachaItem _myGachaItem;

	private UIGacha _myUIGacha;

	public UILabel _discountLabel;

	private bool _isMove;

	private bool _isPress;

	private float _lastUpdateTime;

	/// <summary>
	/// The property name is used as it stands. Like MyUIGacha, it is set-only.
	/// </summary>
	public GachaItem MyGachaItem
	{
		set
		{
		}
	}

	public UIGacha MyUIGacha
	{
		set
		{
		}
	}

	private void Awake()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// NGUI passes true when the touch goes down and false when it lifts, so one method sees both
	/// edges.
	/// </summary>
	private void OnPress(bool isPress)
	{
	}

	private void OnDestroy()
	{
	}

	public void OnSelected()
	{
	}

	public void Refresh()
	{
	}

	public void UpdateDiscount()
	{
	}

	public void UpdateIfDiscount()
	{
	}
}
