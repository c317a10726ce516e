/*
 * Holds the references for the item upgrade panel: fusion level and progress widgets, name, icon
 * and attribute labels, fusion, evolution, socket, drill and rune buttons, the rune removal dialog
 * with its cost labels, and tutorial tips and arrows. The only state written in the shown code is
 * _myItemInventory, which UIInventoryItem assigns through MyItemInventory when a slot is selected.
 * The remaining fields, including the tutorial step counter and the fade timers and alphas, are
 * declared for the panel's own methods.
 */
using zenmetor.Telbeto;
using UnityEngine;
using zenmetor.Gluon.Game;

public class UIUpgrade : MonoBehaviour
{
    public UILabel _fusionLevelValue;
    public UILabel _fusionLevelTitle;
    public UILabel _currentValue;
    public UISlider _progressBar;
    public GameObject _blinkingStar;
    public UILabel _name;
    public GameObject[] _background;
    public UISprite _border;
    public UITexture _icon;
    public UILabel[] _attributes;
    public GameObject _fusionButton;
    public GameObject _evolutionButton;
    public GameObject _socketButton;
    public GameObject _closeButton;
    public GameObject _bgCloseButton;
    public GameObject _runeButton;
    public GameObject _drillButton;
    public GameObject _removeRuneButton;
    public GameObject[] _removeCostUI;
    public UILabel[] _removeCostLabel;
    public TweenPosition _menuAnimation;
    public UIDrillHandler _drillHandler;
    public GameObject _removeRuneDiag;
    public Animation _drillAnim;
    public GameObject _socket;
    public GameObject _socketAnimSprite;
    public UITexture _runeIcon;

    private int _tutorialStep;
    public GameObject[] _tutorialTips;
    public GameObject _tutorialColliderMask;
    public GameObject _fusionArrow;
    public GameObject _evolutionArrow;
    private ItemInventory _observedItem;
    private UIInventory _myUIInventory;
    /// <summary>
    /// Being public, removeCost can be set from the inspector as well as from code.
    /// </summary>
    public int removeCost;
    private float _time;
    private float _titleAlpha;
    private float _currentValueAlpha;

    private ItemInventory _myItemInventory;

    /// <summary>
    /// The setter only stores the item and triggers no redraw, so the panel's display is not
    /// refreshed by assigning it here.
    /// </summary>
    public ItemInventory MyItemInventory
    {
        set
        {
            _myItemInventory = value;
        }
    }

    public UIInventory MyUIInventory
    {
        set
        {
        }
    }

    public void Refresh()
    {
    }

    public void OnClickUpgradeFusionButton()
    {
    }

    public void OnClickUpgradeEvolutionButton()
    {
    }

    public void OnClickUpgradeSocketButton()
    {
    }

    public void OnClickUpgradeDrill()
    {
    }

    public void OnClickUpgradeRemoveRune()
    {
    }

    public void OnCancelRemoveRune()
    {
    }

    public void OnConfirmRemoveRune()
    {
    }

    private void OnOpenIAPHC(ID_BUTTON buttonID)
    {
    }

    private void DoRemoveRune()
    {
    }

    private void ResponseRemoveRune(CustomGameServerMessageMessage cgsmm)
    {
    }

    public void SocketItem(ItemInventory newItem)
    {
    }

    public void OnClickUpgradeInsertRune()
    {
    }

    public void OnClose()
    {
    }

    public void Update()
    {
    }

    public void FadeEffect()
    {
    }

    private void OnOpenInsertRune(ID_BUTTON buttonID)
    {
    }

    public void TryStartTutorial()
    {
    }

    public void BeginStep1_evolution()
    {
    }

    public void BeginStep1_fusion()
    {
    }

    public void TryFinishTutorial_Fusion()
    {
    }

    public void TryFinishTutorial_Evolution()
    {
    }

    public void CloseTutorial()
    {
    }
}
