/*
 * An item fusion window that takes the current UIInventoryItem through EnterFusion and a material
 * list through FusionReady, and keeps running XP, soft currency and level-up totals in private
 * ints. Requests go out in two stages: PreSendFusionRequest takes an ArrayList and an int, the
 * same types as the private _send_fusionLis and _send_fusionPos fields, while DoSendFusionRequest
 * takes no arguments. A parallel set of _tutorial methods, with its own response handler, covers
 * the tutorial path. The static helpers receive every widget they use as a parameter, so they need
 * no UIFusion instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ClientInvokeCode;
using Rpc;

public class UIFusion : MonoBehaviour
{
    #region Fusion Kit
    public GameObject[] _particlePrefabs;
    public GameObject[] _addButtons;


    /// <summary>
    /// Private arrays that Unity does not serialize, so each is null until code fills it.
    /// </summary>
    private UITexture[] _fusionTexture;
    private GameObject[] _addIcons;
    private UISprite[] _rareIcons;
    public GameObject _blackMaskAll;

    public UITexture _currentTexture;
    public UISprite _currentRareBg;

    public GameObject _fusionButton;
    public GameObject _inventoryButton;
    public UILabel _fusionInfomation;
    public UILabel _fusionInfomation2;

    //Rotate
    public Transform _rotateAnchor;
    public GameObject _blackMask;

    /// <summary>
    /// Float tuning values set in the Inspector; _rotTimer is private and starts at 0.
    /// </summary>
    public float _rotateTime;
    public float _rotateSpeed;
    float _rotTimer;
    #endregion
    #region Attributes

    private List<UIInventoryItem> _fusionItems;

    private int _totalXp;
    private int _totalSc;
    private int _levelUp;

    UIInventoryItem _currentItem;
    UIInventory _uiInventory;

    //Information
    public UILabel _itemName;
    public UILabel _fusionLevel;
    public UILabel _fusionProgressValue;
    public UISlider _fusionProgressBar;
    public UIAlphaFlash _progressBarFlash;

    public UILabel[] _attributes;
    public UILabel[] _attributes_max;

    public UILabel _fusionLevel_max;

    ItemInventory _oldItemInventory;

    /// <summary>
    /// The private bool starts false, and both GameObject arrays start null.
    /// </summary>
    bool _isFusing;
    GameObject[] _particleObjs;
    GameObject[] _particleOnFusionItem;

    private int _send_fusionPos;
    /// <summary>
    /// A non-generic ArrayList holds object elements, so each position must be cast when read.
    /// </summary>
    private System.Collections.ArrayList _send_fusionLis;
    private ItemInventory _fusionItemInventory;

    #endregion
    #region tutorial-related

    public GameObject[] _tutorialTips;

    public GameObject _tutorialColliderMask;

    public GameObject _backArrow;
    public GameObject _fusionArrow;
    public GameObject _addArrow;

    /// <summary>
    /// Public, so it is serialized and shown in the Inspector, and other scripts can read or set
    /// the step.
    /// </summary>
    public int _tutorialStep;

    #endregion

    #region Fusion UI

    /// <summary>
    /// A write-only property: with a setter and no getter, outside code can assign the inventory
    /// but cannot read it back through here.
    /// </summary>
    public UIInventory UIInventory
    {
        set
        {
        }
    }

    public void SetMaskAll(bool activeMask, bool hideMask)
    {
    }

    /// <summary>
    /// Unity calls Awake once when the object is loaded, before any Start call on it.
    /// </summary>
    private void Awake()
    {
    }

    private void ChangeAddButtonState(bool enable)
    {
    }

    private void ChangeFusionButtonState(bool enable)
    {
    }

    private void ChangeBackButtonState(bool enable)
    {
    }

    public void OnClickBackButton()
    {
    }

    public void OnClickAddButton()
    {
    }

    public void OnClickFusionButton()
    {
    }

    public void EnterFusion(UIInventoryItem uIInventoryItem)
    {
    }

    private void UnloadCurrentItem()
    {
    }

    private void LoadCurrentItem()
    {
    }

    public void ChangeRareBackground(UISprite icon, int rareLevel)
    {
    }

    public void UpdateAddButton()
    {
    }

    private void ResetFusion()
    {
    }

    /// <summary>
    /// Static and given the item, label and slider as arguments, so it touches no instance field
    /// and can drive any pair of widgets.
    /// </summary>
    public static void UpdateFusionLevelInfo(ItemInventory itemInventory, UILabel progressText, UISlider progressBar)
    {
    }

    private void UpdateCurrentItemInfo(UIInventoryItem uIInventoryItem)
    {
    }

    #endregion

    #region Fusion Function

    public void FusionCancel()
    {
    }

    public void FusionReady(List<UIInventoryItem> newItems)
    {
    }

    public void HandleProgressFlash(bool active)
    {
    }

    /// <summary>
    /// Static; the caller supplies both arrays and the item list, so the same routine can fill any
    /// set of slots.
    /// </summary>
    public static void UpdateTexture(UITexture[] textureList, GameObject[] iconList, List<UIInventoryItem> itemList)
    {
    }

    private void DoFusion()
    {
    }
    /// <summary>
    /// Takes one ID_BUTTON, the same parameter shape as the button callbacks in UIEvolution.
    /// </summary>
    private void FusionCallBack(ID_BUTTON buttonID)
    {
    }

    public void RealDoFusion()
    {
    }

    private void FusionBeginParticles()
    {
    }

    /// <summary>
    /// The particle is passed by ref, so the method can replace the caller's own variable with a
    /// new object.
    /// </summary>
    private void CreateParticle(ref GameObject particle, GameObject prefab, Transform parent)
    {
    }

    private void StopParticle(GameObject obj)
    {
    }

    /// <summary>
    /// totalXp and totalSc are ref parameters, so this static method writes straight into the
    /// caller's counters, for example _totalXp and _totalSc.
    /// </summary>
    public static void UpdateFusionInfo(ItemInventory fusionItem, ref int totalXp, ref int totalSc, List<UIInventoryItem> itemList, UILabel fusionInfo, UILabel fusionInfo2, UILabel selectedInfo)
    {
    }

    #endregion

    #region SERVER REQUEST

    public void PreSendFusionRequest(System.Collections.ArrayList fusionList, int fusionPos)
    {
    }

    public void DoSendFusionRequest()
    {
    }

    public void SendFusionRequest(System.Collections.ArrayList posList, int fusionPos)
    {
    }

    public void PreSendFusionRequest_tutorial(int fusionPos)
    {
    }

    public void DoSendFusionRequest_tutorial()
    {
    }

    public void SendFusionRequest_tutorial(int fusionPos)
    {
    }

    /// <summary>
    /// Both response handlers take a zenmetor.Gluon.Game.CustomGameServerMessageMessage; this one
    /// belongs to the _tutorial request path and the next one to the normal path.
    /// </summary>
    private void OnFusionResponse_tutorial(zenmetor.Gluon.Game.CustomGameServerMessageMessage cgsmm)
    {
    }

    private void OnFusionResponse(zenmetor.Gluon.Game.CustomGameServerMessageMessage cgsmm)
    {
    }

    #endregion

    #region tutorial

    public void TryStartTutorial()
    {
    }

    public void BeginStep4()
    {
    }

    public void BeginStep5()
    {
    }

    public void BeginStep12()
    {
    }

    public void TryFinishTutorial()
    {
    }


    public void CloseTutorial()
    {
    }

    #endregion
}
