/*
 * Draw screen controller. It implements CGSCallback, so server replies arrive through
 * OnCGSSuccess, OnCGSError and OnCGSLogicError. It holds the LoopList of items, the open-1,
 * open-10 and open-all buttons, discount labels, shine and roll effects, and per-draw state. The
 * state covers costs and cost types, the GachaItem, the draw inventory, show data, equipment score
 * and max tables, a receive step and scroll-speed flags. OnEnter takes the GachaItem. The
 * OnClickOpen1 and OnClickOpen10 methods have UIMessageBox callback signatures, so they can serve
 * as confirmation handlers.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIGachaHandler : MonoBehaviour, CGSCallback
{
	/// <summary>
	/// Public const, so its value of 200 is compiled into every caller. Changing it means
	/// rebuilding the code that uses it.
	/// </summary>
	public const int MAX_GACHA_INVENTORY = 200;

	/// <summary>
	/// TYPE_TOKEN, TYPE_SC and TYPE_HC are three distinct int codes. _costType1, _costType10 and
	/// the type parameter of reduceMoney are plain ints of the same kind.
	/// </summary>
	private const int TYPE_TOKEN = 2;

	private const int TYPE_HC = 4;

	private const int TYPE_SC = 3;

	/// <summary>
	/// The three STEP constants are distinct negative ints. _receiveStep is the int field that sits
	/// alongside them.
	/// </summary>
	private const int STEP_NO_RECEIVE = -1;

	private const int STEP_OK = -2;

	private const int STEP_ERROR = -3;

	/// <summary>
	/// This private constant is separate from UIGachaItem's own UPDATE_TIME, although both equal
	/// 60.
	/// </summary>
	private const int UPDATE_TIME = 60;

	public LoopList _gachaList;

	public UIImageButton _backBtn;

	public UIImageButton _open1;

	public UIImageButton _open10;

	public UIImageButton _openAll;

	public UIGacha _gachaHome;

	public GameObject _buyAll;

	public UILabel _buyAllCount;

	public UILabel _buyAllText;

	public UITexture _buyAllIcon;

	public UILabel _buy10UpText;

	public UILabel _discount1Count;

	public UILabel _discount10Count;

	public UILabel _discount1OffText;

	public UILabel _discount10OffText;

	public TweenAlpha _buyLabelTween;

	public GameObject _rollEffect;

	private UIGachaItemHandle _showItemUI;

	public Transform _showItemAnchor;

	/// <summary>
	/// Parallel to _effectDict, which maps strings to GameObjects.
	/// </summary>
	public GameObject[] _effects;

	public GameObject[] _list10;

	public GameObject[] _list1;

	public UILabel _tokenAmount;

	public UILabel _open1Cost;

	public UILabel _open10Cost;

	public GameObject _discount1;

	public GameObject _discount10;

	public UITexture _open1TokenIcon;

	public GameObject _open1HcIcon;

	public UITexture _open10TokenIcon;

	public GameObject _open10HcIcon;

	public GameObject _open1ScIcon;

	public GameObject _open10ScIcon;

	public Transform _shinLight;

	public Transform _shinEnd;

	public UILabel _discountText1;

	public UILabel _discountText10;

	public TweenAlpha _alphaTween;

	public GameObject[] _shinLines;

	public UITexture _godIcon;

	public BoxCollider _tutorialCollider;

	public Transform _godAnchor;

	public Transform _lineAnchor;

	public Transform _leftAnchor;

	public float _maxScrollSpeed;

	public float _waitReceiveTime;

	/// <summary>
	/// Inspector defaults: a shine time of 2 and an after-shine time of 0.5. Scene values override
	/// them.
	/// </summary>
	public float _shinTime = 2f;

	public float _afterShinTime = 0.5f;

	private List<UIGachaItemHandle> _items;

	private List<GachaItemShowData> _datas;

	private int _cost1;

	private int _cost10;

	private int _costType1;

	private int _costType10;

	private GachaItem _gachaItem;

	private bool _isShin;

	private float _shinSpeed;

	private int _receiveStep;

	private PlayerInventory _gachaInventory;

	private GachaItemShowData _showData;

	private bool _isBoardMoving;

	private bool _has10;

	private bool _hasHit;

	/// <summary>
	/// Keyed by the PART enum. A lookup with a missing PART key through the indexer throws
	/// KeyNotFoundException.
	/// </summary>
	private Dictionary<PART, int> _equipScores;

	private Dictionary<PART, int> _equipMax;

	private Dictionary<string, GameObject> _effectDict;

	private int _spinCount;

	private float _lastUpdateTime;

	private bool _isOpenAll;

	private bool _isInGacha;

	private bool _isAutoRoll;

	private bool _isReachTarget;

	private float _currentSpeed;

	private void Awake()
	{
	}

	public void OnClose()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void setEquipScores(GachaItemShowData gsd)
	{
	}

	private void setup10()
	{
	}

	private void setShowItem()
	{
	}

	public void UpdateIfDiscount()
	{
	}

	public void RefreshButtons()
	{
	}

	private void setupButtons()
	{
	}

	public void refresh()
	{
	}

	public void OnEnter(GachaItem gi)
	{
	}

	private void tryShowTutorial()
	{
	}

	/// <summary>
	/// Its signature matches LoopList.OnIndexChange, so it can be assigned to
	/// _gachaList._indexChangeCallback.
	/// </summary>
	public void OnFillData(int index)
	{
	}

	public void OnClickBack()
	{
	}

	private void OnAlphaOver()
	{
	}

	public void OnCGSSuccess(CGSMessage msg)
	{
	}

	public void OnCGSError(CGSMessage msg)
	{
	}

	public void OnCGSLogicError(string opType, int errorCode)
	{
	}

	private void reduceMoney(int type, int amount)
	{
	}

	public void OnOpenAll()
	{
	}

	public void OnOpen1()
	{
	}

	private void DoOpen1()
	{
	}

	/// <summary>
	/// Matches UIMessageBox.OnClickCallback, so the method group can be passed straight to
	/// SetParams. OnClickOpen10 has the same shape.
	/// </summary>
	public void OnClickOpen1(ID_BUTTON buttonID)
	{
	}

	public void OnOpen10()
	{
	}

	private void DoOpen10()
	{
	}

	public void OnClickOpen10(ID_BUTTON buttonID)
	{
	}

	private void activeShine(bool isEnable)
	{
	}

	/// <summary>
	/// Parameterless void, matching LoopList.OnStopScrollTo, so it fits _scrollToCallback.
	/// </summary>
	private void OnStopScrollTo()
	{
	}

	public void enableButtons(bool isEnable)
	{
	}
}
